/*
 * Prints one shared XRStretchLabel through a new report on each call and reads back the font size
 * it ends with. The facts check that empty text keeps the 10-point default, shorter text gets a
 * larger size, equal physical bounds give equal sizes in both units, bold is kept, and a reused
 * label sizes text as a fresh one would.
 */
using System.Drawing;
using DevExpress.Utils;
using DevExpress.XtraReports.UI;
using WELVANIX.Reports;
using Xunit;

public class XRStretchLabelTests {
    XRStretchLabel label = new XRStretchLabel { Bounds = new RectangleF(0, 0, 300, 100) };

    float Print(string text, ReportUnit unit = ReportUnit.HundredthsOfAnInch) {
        label.Text = text;
        XtraReport report = new XtraReport { ReportUnit = unit };
        report.Controls.Add(label);
        report.CreateDocument();
        return label.Font.SizeInPoints;
    }

    [Fact]
    public void EmptyTextKeepsItsFont() {
        Assert.Equal(10, Print(""));
    }

    [Fact]
    public void StretchesInEitherUnit() {
        float grandTotal = Print("Grand total"), total = Print("Total");
        Assert.True(total > 40 && grandTotal < total);
        // 762 by 254 tenths of a millimetre is the same 3 by 1 inch box as 300 by 100 hundredths
        // of an inch, so the size must match.
        label = new XRStretchLabel { Bounds = new RectangleF(0, 0, 762, 254) };
        Assert.Equal(total, Print("Total", ReportUnit.TenthsOfAMillimeter));
        label = new XRStretchLabel { Bounds = label.Bounds, Font = new Font(FontFamily.GenericSansSerif, 10, FontStyle.Bold) };
        Print("Total");
        Assert.True(label.Font.Bold);
    }

    [Fact]
    public void ReprintStartsAfresh() {
        float fresh = Print("Grand total");
        label = new XRStretchLabel { Bounds = label.Bounds };
        Print("Total");
        Assert.Equal(fresh, Print("Grand total"));
    }

    [Fact]
    public void OffersItsToolboxBitmap() {
        Assert.Equal(new Size(16, 16), new ToolboxBitmapAttribute(typeof(XRStretchLabel)).GetImage(typeof(XRStretchLabel)).Size);
    }
}
