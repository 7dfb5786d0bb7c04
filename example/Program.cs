/*
 * Prints a stretch label for each command-line argument in its own 300 by 100 report, then writes
 * the font size the printed label ends with.
 */
using System;
using System.Drawing;
using DevExpress.XtraReports.UI;
using WELVANIX.Reports;

class Program {
    static void Main(string[] args) {
        foreach (string text in args) {
            XtraReport report = new XtraReport();
            XRStretchLabel label = new XRStretchLabel { Text = text, Bounds = new RectangleF(0, 0, 300, 100) };
            report.Controls.Add(label);
            report.CreateDocument();
            Console.WriteLine(text + ": " + label.Font.SizeInPoints + "pt");
        }
    }
}
