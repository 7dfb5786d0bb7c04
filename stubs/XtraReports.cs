// Stand-in for DevExpress XtraReports, which no registry here serves: only the members that XRStretchLabel
// and the example call. It renders nothing.
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Printing;

namespace DevExpress.Utils {
    public enum ReportUnit { HundredthsOfAnInch, TenthsOfAMillimeter }
}

namespace DevExpress.XtraPrinting {
    public struct PaddingInfo {
        public int Left, Right, Top, Bottom;
    }
}

namespace DevExpress.XtraReports.Serialization {
    public class XRSerializer {
    }
}

namespace DevExpress.XtraReports.UI {
    public class XtraReport {
        public Utils.ReportUnit ReportUnit;
        public List<XRLabel> Controls = new List<XRLabel>();

        /// <summary>
        /// This stub only raises BeforePrint on each label held directly in Controls, with no bands
        /// or layout, unlike DevExpress, where a report's controls are bands.
        /// </summary>
        public void CreateDocument() {
            foreach (XRLabel label in Controls)
                label.Print(this);
        }
    }

    public class XRLabel {
        public string Text = "";
        public Font Font = new Font(FontFamily.GenericSansSerif, 10);
        public RectangleF Bounds;
        public XtraPrinting.PaddingInfo Padding;
        public XtraReport RootReport { get; private set; }

        internal void Print(XtraReport report) {
            RootReport = report;
            OnBeforePrint(new PrintEventArgs());
        }

        protected virtual void OnBeforePrint(PrintEventArgs e) {
        }

        protected virtual void SerializeProperties(Serialization.XRSerializer serializer) {
        }

        protected virtual void DeserializeProperties(Serialization.XRSerializer serializer) {
        }
    }
}
