// Stand-in for DevExpress's LabelControl: a Label whose Appearance sets font, colours and alignment, and whose AutoSizeMode
// says whether it grows with its text.
using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;

namespace DevExpress.XtraEditors
{
    public class LabelControl : Label
    {
        private LabelAutoSizeMode autoSizeMode = LabelAutoSizeMode.Default;
        private BorderStyles borderStyle;

        public LabelControl()
        {
            base.AutoSize = true;
        }

        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public AppearanceObject AppearanceDisabled { get; } = new AppearanceObject();
        public ImageAlignToText ImageAlignToText { get; set; }

        public new BorderStyles BorderStyle
        {
            get { return borderStyle; }
            set
            {
                borderStyle = value;
                base.BorderStyle = value == BorderStyles.Style3D ? System.Windows.Forms.BorderStyle.Fixed3D
                    : value == BorderStyles.NoBorder || value == BorderStyles.Default ? System.Windows.Forms.BorderStyle.None
                    : System.Windows.Forms.BorderStyle.FixedSingle;
            }
        }

        public LabelAutoSizeMode AutoSizeMode
        {
            get { return autoSizeMode; }
            set
            {
                autoSizeMode = value;
                base.AutoSize = value == LabelAutoSizeMode.Default || value == LabelAutoSizeMode.Horizontal;
                AdjustHeight();
            }
        }

        public override bool AutoSize
        {
            get { return base.AutoSize; }
            set { base.AutoSize = value; }
        }

        /// <summary>Takes the appearance set in the designer before the label is first shown.</summary>
        protected override void OnHandleCreated(EventArgs e)
        {
            ApplyAppearance();
            base.OnHandleCreated(e);
        }

        public void ApplyAppearance()
        {
            if (Appearance.Options.UseFont && Appearance.Font != null)
            {
                Font = Appearance.Font;
            }
            if (Appearance.Options.UseForeColor && !Appearance.ForeColor.IsEmpty)
            {
                ForeColor = Appearance.ForeColor;
            }
            if (Appearance.Options.UseBackColor && !Appearance.BackColor.IsEmpty)
            {
                BackColor = Appearance.BackColor;
            }
            if (Appearance.Image != null)
            {
                Image = Appearance.Image;
            }
            TextAlign = ToContentAlignment(Appearance.TextOptions, TextAlign);
            AdjustHeight();
        }

        private static ContentAlignment ToContentAlignment(TextOptions options, ContentAlignment fallback)
        {
            int value = (int)fallback;
            int row = value < 0x10 ? 0 : value < 0x100 ? 1 : 2;
            int col = (value & 0x111) != 0 ? 0 : (value & 0x222) != 0 ? 1 : 2;
            if (options.HAlignment != HorzAlignment.Default)
            {
                col = options.HAlignment == HorzAlignment.Near ? 0 : options.HAlignment == HorzAlignment.Center ? 1 : 2;
            }
            if (options.VAlignment != VertAlignment.Default)
            {
                row = options.VAlignment == VertAlignment.Top ? 0 : options.VAlignment == VertAlignment.Center ? 1 : 2;
            }
            return (ContentAlignment)(1 << (row * 4 + col));
        }

        protected override void OnTextChanged(EventArgs e)
        {
            base.OnTextChanged(e);
            AdjustHeight();
        }

        private void AdjustHeight()
        {
            if (autoSizeMode == LabelAutoSizeMode.Vertical && Width > 0)
            {
                Size size = TextRenderer.MeasureText(Text ?? string.Empty, Font, new Size(Width, int.MaxValue), TextFormatFlags.WordBreak);
                Height = Math.Max(size.Height, Font.Height);
            }
        }
    }
}
