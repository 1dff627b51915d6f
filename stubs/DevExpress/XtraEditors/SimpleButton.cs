// Stand-in for DevExpress's SimpleButton: a Button whose Appearance sets font and colours and whose ImageLocation places its image.
using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.LookAndFeel;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;

namespace DevExpress.XtraEditors
{
    public class SimpleButton : Button
    {
        private ImageLocation imageLocation;
        private object imageList;
        private int imageIndex = -1;

        public SimpleButton()
        {
            UseVisualStyleBackColor = true;
        }

        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public AppearanceObject AppearanceDisabled { get; } = new AppearanceObject();
        public UserLookAndFeel LookAndFeel { get; } = new UserLookAndFeel();
        public BorderStyles ButtonStyle { get; set; }
        public bool AllowFocus { get; set; } = true;
        public string ToolTip { get; set; } = string.Empty;

        /// <summary>An ImageList or an ImageCollection; ImageIndex picks the button's image from it.</summary>
        public new object ImageList
        {
            get { return imageList; }
            set
            {
                imageList = value;
                base.ImageList = value as System.Windows.Forms.ImageList;
                ApplyImageIndex();
            }
        }

        public new int ImageIndex
        {
            get { return imageIndex; }
            set
            {
                imageIndex = value;
                ApplyImageIndex();
            }
        }

        public ImageLocation ImageLocation
        {
            get { return imageLocation; }
            set
            {
                imageLocation = value;
                ApplyImageLocation();
            }
        }

        protected override void OnHandleCreated(EventArgs e)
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
            if (!AllowFocus)
            {
                SetStyle(ControlStyles.Selectable, false);
            }
            base.OnHandleCreated(e);
        }

        private void ApplyImageIndex()
        {
            if (imageList is System.Windows.Forms.ImageList)
            {
                base.ImageIndex = imageIndex;
            }
            else if (imageList is ImageCollection collection && imageIndex >= 0 && imageIndex < collection.Images.Count)
            {
                Image = collection.Images[imageIndex];
            }
        }

        private void ApplyImageLocation()
        {
            switch (imageLocation)
            {
                case ImageLocation.MiddleCenter:
                    ImageAlign = ContentAlignment.MiddleCenter;
                    TextImageRelation = string.IsNullOrEmpty(Text) ? TextImageRelation.Overlay : TextImageRelation.ImageBeforeText;
                    break;
                case ImageLocation.MiddleRight:
                    ImageAlign = ContentAlignment.MiddleRight;
                    TextImageRelation = TextImageRelation.TextBeforeImage;
                    break;
                case ImageLocation.TopCenter:
                case ImageLocation.TopLeft:
                case ImageLocation.TopRight:
                    ImageAlign = ContentAlignment.TopCenter;
                    TextImageRelation = TextImageRelation.ImageAboveText;
                    break;
                case ImageLocation.BottomCenter:
                case ImageLocation.BottomLeft:
                case ImageLocation.BottomRight:
                    ImageAlign = ContentAlignment.BottomCenter;
                    TextImageRelation = TextImageRelation.TextAboveImage;
                    break;
                default:
                    ImageAlign = ContentAlignment.MiddleLeft;
                    TextImageRelation = TextImageRelation.ImageBeforeText;
                    break;
            }
        }
    }
}
