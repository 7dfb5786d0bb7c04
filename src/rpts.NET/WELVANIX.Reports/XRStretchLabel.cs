using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Design;
using System.Drawing.Printing;
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.UI;
using DevExpress.Utils;
using DevExpress.XtraReports.Serialization;

namespace WELVANIX.Reports {
    [DefaultProperty("Text"), ToolboxItem(true), ToolboxBitmap(typeof(XRStretchLabel))]
    public class XRStretchLabel : XRLabel {

        private System.Drawing.Font _defaultFont = null;

        public XRStretchLabel() {

        }

        protected override void SerializeProperties(XRSerializer serializer) {
            base.SerializeProperties(serializer);
        }

        protected override void DeserializeProperties(XRSerializer serializer) {
            base.DeserializeProperties(serializer);
        }

        protected override void OnBeforePrint(System.Drawing.Printing.PrintEventArgs e) {
            // The first font seen is kept and restored on every print, so growth from an earlier
            // row never carries into the next measurement.
            if (_defaultFont == null)
                _defaultFont = this.Font;

            float units;

            //Get an instance of Graphics           

            System.Drawing.Graphics grfx = System.Drawing.Graphics.FromHwnd(System.IntPtr.Zero);

            //Determine the unit of measurement

            if (this.RootReport.ReportUnit == ReportUnit.HundredthsOfAnInch) {
                // Converts screen pixels to report units: at 96 DPI one pixel is 100/96 ≈ 1.04
                // hundredths of an inch.
                units = 100 / grfx.DpiY;
            }
            else {
                // Any other unit is treated as tenths of a millimetre: at 96 DPI one pixel is
                // 254/96 ≈ 2.65.
                units = 254 / grfx.DpiY;
            }

            //set the font to default for measuring the string
            this.Font = _defaultFont;

            // Empty text keeps the default font unchanged.
            if (this.Text == "") {
                //Nothing to measure
                grfx.Dispose();
                base.OnBeforePrint(e);
            }
            else {
                //Get the dimensions of the rendered text
                SizeF size = grfx.MeasureString(this.Text, this.Font);

                //Iterate through font sizes looking for one which fills the report band
                while (size.Height * units < this.Bounds.Height - (this.Padding.Top + this.Padding.Bottom)
                    && size.Width * units < this.Bounds.Width - (this.Padding.Left + this.Padding.Right)) {
                    // Grows in 0.5-point steps and stops at the first size whose text reaches the
                    // padded height or width.
                    this.Font = new Font(this.Font.FontFamily,this.Font.SizeInPoints + 0.5f, this.Font.Style);

                    //remeasure the string with the new font size
                    size = grfx.MeasureString(this.Text, this.Font);
                }

                //Release the instance of Graphics  
                grfx.Dispose();

                //base.OnBeforePrint(e) has to be called last in the overridden method, because the label’s text
                //and scripts should be rendered before performing the default onBeforePrint actions (that can also change the label’s font)

                base.OnBeforePrint(e);
            }
        }
    }
}
