// Stand-in for the DevExpress WinForms library (commercial, not available here): the form, user
// control, containers, label and button that QuadaVo uses, each a plain System.Windows.Forms
// control with the DevExpress members the forms set.
using System.ComponentModel;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using DevExpress.LookAndFeel;
using DevExpress.Utils;

namespace DevExpress.XtraEditors
{
    public class XtraForm : Form
    {
        public XtraForm()
        {
            Appearance = new AppearanceObject(this);
            LookAndFeel = new UserLookAndFeel();
        }

        public AppearanceObject Appearance { get; private set; }
        public UserLookAndFeel LookAndFeel { get; private set; }
    }

    public class XtraUserControl : UserControl
    {
    }

    public class PanelControl : Panel, ISupportInitialize
    {
        public PanelControl()
        {
            BorderStyle = BorderStyle.FixedSingle;
            Appearance = new AppearanceObject(this);
            LookAndFeel = new UserLookAndFeel();
        }

        public AppearanceObject Appearance { get; private set; }
        public UserLookAndFeel LookAndFeel { get; private set; }

        void ISupportInitialize.BeginInit() { }
        void ISupportInitialize.EndInit() { }
    }

    /// <summary>A panel with a caption, which is its Text.</summary>
    public class GroupControl : GroupBox, ISupportInitialize
    {
        public GroupControl()
        {
            Appearance = new AppearanceObject(this);
            LookAndFeel = new UserLookAndFeel();
        }

        public AppearanceObject Appearance { get; private set; }
        public UserLookAndFeel LookAndFeel { get; private set; }

        void ISupportInitialize.BeginInit() { }
        void ISupportInitialize.EndInit() { }
    }

    public class XtraScrollableControl : Panel
    {
        public XtraScrollableControl()
        {
            AutoScroll = true;
            Appearance = new AppearanceObject(this);
        }

        public AppearanceObject Appearance { get; private set; }
    }

    /// <summary>
    /// Two panels with a splitter. Horizontal = true puts them side by side, false one above the
    /// other; SplitterPosition is the size of Panel1.
    /// </summary>
    public class SplitContainerControl : SplitContainer, ISupportInitialize
    {
        private int splitterPosition = -1;

        public bool Horizontal
        {
            get { return Orientation == Orientation.Vertical; }
            set { Orientation = value ? Orientation.Vertical : Orientation.Horizontal; }
        }

        public int SplitterPosition
        {
            get { return SplitterDistance; }
            set
            {
                splitterPosition = value;
                ApplySplitterPosition();
            }
        }

        void ISupportInitialize.BeginInit() { }

        void ISupportInitialize.EndInit()
        {
            ApplySplitterPosition();
        }

        protected override void OnSizeChanged(System.EventArgs e)
        {
            base.OnSizeChanged(e);
            ApplySplitterPosition();
        }

        private void ApplySplitterPosition()
        {
            int room = Orientation == Orientation.Vertical ? Width : Height;
            // The distance is applied once the container is large enough to hold it.
            if (splitterPosition >= 0 && splitterPosition + SplitterWidth < room && SplitterDistance != splitterPosition)
                SplitterDistance = splitterPosition;
        }
    }

    /// <summary>
    /// A label that sizes itself to its text, as the DevExpress one does. With AllowHtmlString the
    /// markup tags are left out of the shown text.
    /// </summary>
    public class LabelControl : Label
    {
        public LabelControl()
        {
            AutoSize = true;
            // Its own colour, not the parent's, until Appearance sets one.
            ForeColor = System.Drawing.SystemColors.ControlText;
            Appearance = new AppearanceObject(this);
        }

        public AppearanceObject Appearance { get; private set; }
        public bool AllowHtmlString { get; set; }

        public override string Text
        {
            get { return base.Text; }
            set { base.Text = AllowHtmlString && value != null ? Regex.Replace(value, "<[^>]*>", "") : value; }
        }
    }

    public class SimpleButton : Button
    {
        public SimpleButton()
        {
            Appearance = new AppearanceObject(this);
        }

        public AppearanceObject Appearance { get; private set; }
        public DevExpress.XtraEditors.Controls.BorderStyles ButtonStyle { get; set; }
    }
}
