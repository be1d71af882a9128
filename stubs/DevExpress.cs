// Stand-in for the DevExpress control suite (commercial, served by no registry here): a small
// replacement on top of Windows Forms with only the members that src/PlayerInfoBox.cs uses.
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.Utils
{
    public enum HorzAlignment { Default, Near }

    public class AppearanceOptions
    {
        public bool UseFont { get; set; }
        public bool UseBackColor { get; set; }
    }

    public class TextOptions
    {
        private readonly Label owner;
        private HorzAlignment hAlignment;

        internal TextOptions(Label owner)
        {
            this.owner = owner;
        }

        public HorzAlignment HAlignment
        {
            get { return hAlignment; }
            set
            {
                hAlignment = value;
                if (value == HorzAlignment.Near && owner != null)
                {
                    owner.TextAlign = ContentAlignment.TopLeft;
                }
            }
        }
    }

    /// <summary>
    /// Font and colours set here land on the control the appearance belongs to; a tooltip's
    /// appearance has no control and keeps its font for drawing.
    /// </summary>
    public class AppearanceObject
    {
        private readonly Control owner;
        private Font font;

        internal AppearanceObject(Control owner)
        {
            this.owner = owner;
            Options = new AppearanceOptions();
            TextOptions = new TextOptions(owner as Label);
        }

        public AppearanceOptions Options { get; private set; }
        public TextOptions TextOptions { get; private set; }

        public Font Font
        {
            get { return font; }
            set
            {
                font = value;
                if (owner != null)
                {
                    owner.Font = value;
                }
            }
        }

        public Color ForeColor
        {
            get { return owner.ForeColor; }
            set { owner.ForeColor = value; }
        }

        public Color BackColor
        {
            get { return owner.BackColor; }
            set { owner.BackColor = value; }
        }
    }

    /// <summary>
    /// Shows a control's title as its tooltip, drawn in the appearance's font.
    /// </summary>
    public class ToolTipController
    {
        private readonly ToolTip toolTip;

        public ToolTipController(IContainer container)
        {
            Appearance = new AppearanceObject(null);
            toolTip = new ToolTip(container);
            toolTip.OwnerDraw = true;
            toolTip.Popup += (sender, e) => e.ToolTipSize = TextRenderer.MeasureText(toolTip.GetToolTip(e.AssociatedControl), Appearance.Font ?? Control.DefaultFont) + new Size(6, 4);
            toolTip.Draw += (sender, e) =>
            {
                e.DrawBackground();
                e.DrawBorder();
                TextRenderer.DrawText(e.Graphics, e.ToolTipText, Appearance.Font ?? e.Font, e.Bounds, SystemColors.InfoText);
            };
        }

        public AppearanceObject Appearance { get; private set; }

        public void SetTitle(Control control, string title)
        {
            toolTip.SetToolTip(control, title);
        }
    }
}

namespace DevExpress.XtraEditors
{
    using DevExpress.Utils;

    public class XtraUserControl : UserControl
    {
        public XtraUserControl()
        {
            Appearance = new AppearanceObject(this);
        }

        public AppearanceObject Appearance { get; private set; }
    }

    public enum LabelAutoSizeMode { Default, None }

    /// <summary>
    /// Sizes itself to its text unless AutoSizeMode is None.
    /// </summary>
    public class LabelControl : Label
    {
        private LabelAutoSizeMode autoSizeMode;

        public LabelControl()
        {
            Appearance = new AppearanceObject(this);
            AutoSize = true;
        }

        public AppearanceObject Appearance { get; private set; }

        public LabelAutoSizeMode AutoSizeMode
        {
            get { return autoSizeMode; }
            set
            {
                autoSizeMode = value;
                AutoSize = value != LabelAutoSizeMode.None;
            }
        }
    }
}
