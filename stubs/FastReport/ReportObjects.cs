// Stand-in for the FastReport library (not the real one): the named report objects the program
// looks up with Report.FindObject. Value is the text a prepared page shows for the object.
using System.Drawing;

namespace FastReport
{
    public abstract class ReportObject
    {
        protected ReportObject()
        {
            Visible = true;
        }

        public string Name { get; internal set; }

        /// <summary>A hidden object is left off the prepared pages.</summary>
        public bool Visible { get; set; }

        internal abstract string Value { get; }
    }

    public class TextObject : ReportObject
    {
        public string Text { get; set; }

        internal override string Value
        {
            get { return Text; }
        }
    }

    public class PictureObject : ReportObject
    {
        public Image Image { get; set; }

        internal override string Value
        {
            get { return Image == null ? "no image" : string.Format("image {0}x{1}", Image.Width, Image.Height); }
        }
    }

    public class CheckBoxObject : ReportObject
    {
        internal override string Value
        {
            get { return "check box"; }
        }
    }
}

namespace FastReport.Barcode
{
    public class BarcodeObject : ReportObject
    {
        public string Text { get; set; }

        internal override string Value
        {
            get { return Text; }
        }
    }
}
