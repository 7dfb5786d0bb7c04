using System.Drawing;
using DevExpress.Utils;
using DevExpress.XtraReports.UI;
using Xunit;

namespace WELVANIX.Reports.Tests {
    public class XRStretchLabelTests {
        static float Print(XRStretchLabel label, ReportUnit unit = ReportUnit.HundredthsOfAnInch) {
            XtraReport report = new XtraReport { ReportUnit = unit };
            report.Controls.Add(label);
            report.CreateDocument();
            return label.Font.SizeInPoints;
        }

        [Fact]
        public void EmptyTextKeepsItsFont() {
            Assert.Equal(10, Print(new XRStretchLabel { Bounds = new RectangleF(0, 0, 300, 100) }));
        }
    }
}
