// Stand-in for the DevExpress WinForms library (commercial, not available here): the appearance,
// look-and-feel, format and mask settings, the small item classes and the enums that QuadaVo
// uses. Appearance colours and fonts are passed to the control they belong to; the rest are
// property bags that only keep what the designer files set.
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace DevExpress.Utils
{
    public enum FormatType { None, Numeric, DateTime }
    public enum HorzAlignment { Default }
    public enum WordWrap { Default, Wrap }

    /// <summary>
    /// Colours and font of a control. Setting Font, ForeColor or BackColor applies it to the
    /// owning control at once; a grid column has no owning control and listens to Changed.
    /// </summary>
    public class AppearanceObject
    {
        private readonly Control owner;
        private Color backColor;
        private Color foreColor;
        private Font font;

        internal event EventHandler Changed;

        internal AppearanceObject(Control owner)
        {
            this.owner = owner;
            Options = new AppearanceOptions();
            TextOptions = new TextOptions();
        }

        public Color BackColor
        {
            get { return backColor; }
            set
            {
                backColor = value;
                if (owner != null)
                    owner.BackColor = value;
                OnChanged();
            }
        }

        public Color ForeColor
        {
            get { return foreColor; }
            set
            {
                foreColor = value;
                if (owner != null)
                    owner.ForeColor = value;
                OnChanged();
            }
        }

        public Font Font
        {
            get { return font; }
            set
            {
                font = value;
                if (owner != null && value != null)
                    owner.Font = value;
                OnChanged();
            }
        }

        public Color BackColor2 { get; set; }
        public Color BorderColor { get; set; }
        public LinearGradientMode GradientMode { get; set; }
        public AppearanceOptions Options { get; private set; }
        public TextOptions TextOptions { get; private set; }

        private void OnChanged()
        {
            if (Changed != null)
                Changed(this, EventArgs.Empty);
        }
    }

    public class AppearanceOptions
    {
        public bool UseBackColor { get; set; }
        public bool UseBorderColor { get; set; }
        public bool UseFont { get; set; }
        public bool UseTextOptions { get; set; }
    }

    public class TextOptions
    {
        public WordWrap WordWrap { get; set; }
    }

    public class FormatInfo
    {
        public FormatType FormatType { get; set; }
        public string FormatString { get; set; }
    }
}

namespace DevExpress.Utils.Drawing
{
    public enum ImageLayoutMode { ZoomInside }
}

namespace DevExpress.Data
{
    public enum ColumnSortOrder { None, Ascending }
}

namespace DevExpress.LookAndFeel
{
    public class UserLookAndFeel
    {
        public bool UseDefaultLookAndFeel { get; set; }
        public bool UseWindowsXPTheme { get; set; }
    }
}

namespace DevExpress.XtraEditors.Mask
{
    public enum MaskType { None, Numeric }

    public class MaskProperties
    {
        public MaskType MaskType { get; set; }
        public string EditMask { get; set; }
    }
}

namespace DevExpress.XtraEditors.Controls
{
    public enum ButtonPredefines { Combo }
    public enum BorderStyles { Default, Flat, Style3D }
    public enum StyleIndeterminate { Default, Unchecked }

    /// <summary>A drop-down button of an editor; the plain controls draw their own.</summary>
    public class EditorButton
    {
        public EditorButton()
        {
        }

        public EditorButton(ButtonPredefines kind)
        {
        }
    }

    public class EditorButtonCollection : System.Collections.ObjectModel.Collection<EditorButton>
    {
        public void AddRange(EditorButton[] buttons)
        {
            foreach (EditorButton button in buttons)
                Add(button);
        }
    }

    /// <summary>A column of a lookup's drop-down list; the list shows DisplayMember only.</summary>
    public class LookUpColumnInfo
    {
        public LookUpColumnInfo(string fieldName, string caption)
        {
        }

        public LookUpColumnInfo(string fieldName, string caption, int width, DevExpress.Utils.FormatType formatType, string formatString, bool visible, DevExpress.Utils.HorzAlignment alignment, DevExpress.Data.ColumnSortOrder sortOrder)
        {
        }
    }

    public class LookUpColumnInfoCollection : System.Collections.ObjectModel.Collection<LookUpColumnInfo>
    {
        public void AddRange(LookUpColumnInfo[] columns)
        {
            foreach (LookUpColumnInfo column in columns)
                Add(column);
        }
    }

    /// <summary>One choice of a RadioGroup; a new Description shows at once.</summary>
    public class RadioGroupItem
    {
        private string description;
        internal RadioGroup Owner;

        public RadioGroupItem(object value, string description)
        {
            this.description = description;
        }

        public string Description
        {
            get { return description; }
            set
            {
                description = value;
                if (Owner != null)
                    Owner.BuildButtons();
            }
        }
    }
}

// These namespaces are named by using directives in QuadaVo that use none of their types.
namespace DevExpress.XtraPrinting { internal static class NamespaceHolder { } }
namespace DevExpress.Utils.Menu { internal static class NamespaceHolder { } }
namespace DevExpress.Utils.ControlConstraints { internal static class NamespaceHolder { } }
namespace DevExpress.XtraGrid.Views.Layout { internal static class NamespaceHolder { } }
namespace DevExpress.XtraBars { internal static class NamespaceHolder { } }
