// Stand-in for the DevExpress WinForms library (commercial, not available here): the picture
// gallery that QuadaVo uses. GalleryControl shows the items of its visible groups as tiles
// (picture and a check box with the caption) under each group's caption, in a
// System.Windows.Forms FlowLayoutPanel; clicking a picture or its box checks the item.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils.Drawing;
using CheckMode = DevExpress.XtraBars.Ribbon.Gallery.ItemCheckMode;

namespace DevExpress.XtraBars.Ribbon.Gallery
{
    /// <summary>
    /// Only None and Multiple exist in this stub; the DevExpress ItemCheckMode has more modes,
    /// among them single-check ones.
    /// </summary>
    public enum ItemCheckMode { None, Multiple }
}

namespace DevExpress.XtraBars.Ribbon
{
    public class GalleryControl : Panel, ISupportInitialize
    {
        public GalleryControl()
        {
            Gallery = new GalleryControlGallery(this);
        }

        public GalleryControlGallery Gallery { get; private set; }
        public int DesignGalleryGroupIndex { get; set; }
        public int DesignGalleryItemIndex { get; set; }

        internal GalleryControlClient Client { get; private set; }

        void ISupportInitialize.BeginInit() { }
        void ISupportInitialize.EndInit() { }

        protected override void OnControlAdded(ControlEventArgs e)
        {
            base.OnControlAdded(e);
            if (e.Control is GalleryControlClient)
                Client = (GalleryControlClient)e.Control;
        }

        internal void ShowItems()
        {
            if (Client == null)
            {
                GalleryControlClient client = new GalleryControlClient();
                client.Dock = DockStyle.Fill;
                Controls.Add(client);
            }
            Client.ShowItems(Gallery);
        }
    }

    /// <summary>The area of a GalleryControl where the tiles are laid out.</summary>
    public class GalleryControlClient : FlowLayoutPanel
    {
        private GalleryControl galleryControl;
        private readonly ToolTip hints = new ToolTip();
        private readonly List<PictureBox> pictures = new List<PictureBox>();
        private Font captionFont;

        public GalleryControlClient()
        {
            AutoScroll = true;
        }

        public GalleryControl GalleryControl
        {
            get { return galleryControl; }
            set
            {
                galleryControl = value;
                Dock = DockStyle.Fill;
                galleryControl.ShowItems();
            }
        }

        internal void ShowItems(GalleryControlGallery gallery)
        {
            SuspendLayout();
            // The images belong to the items, so they are taken off the old tiles before those go.
            foreach (PictureBox picture in pictures)
                picture.Image = null;
            pictures.Clear();
            hints.RemoveAll();
            while (Controls.Count > 0)
                Controls[0].Dispose();
            foreach (GalleryItemGroup group in gallery.Groups)
            {
                if (!group.Visible || group.Items.Count == 0)
                    continue;
                Label caption = new Label();
                caption.AutoSize = true;
                caption.Text = group.Caption;
                if (captionFont == null)
                    captionFont = new Font(Font, FontStyle.Bold);
                caption.Font = captionFont;
                Controls.Add(caption);
                SetFlowBreak(caption, true);
                Control last = null;
                foreach (GalleryItem item in group.Items)
                {
                    last = CreateTile(gallery, item);
                    Controls.Add(last);
                }
                SetFlowBreak(last, true);
            }
            ResumeLayout();
        }

        private Control CreateTile(GalleryControlGallery gallery, GalleryItem item)
        {
            Size imageSize = gallery.ImageSize;
            Panel tile = new Panel();
            tile.Size = new Size(imageSize.Width + 8, imageSize.Height + 30);

            PictureBox picture = new PictureBox();
            picture.SizeMode = PictureBoxSizeMode.Zoom;
            picture.Bounds = new Rectangle(4, 4, imageSize.Width, imageSize.Height);
            picture.Image = item.Image;
            pictures.Add(picture);
            if (!string.IsNullOrEmpty(item.Hint))
                hints.SetToolTip(picture, item.Hint);

            CheckBox check = new CheckBox();
            check.Bounds = new Rectangle(4, imageSize.Height + 6, imageSize.Width, 20);
            check.AutoEllipsis = true;
            check.Text = gallery.ShowItemText ? item.Caption : "";
            check.Checked = item.Checked;
            check.Enabled = gallery.ItemCheckMode == CheckMode.Multiple;
            check.CheckedChanged += (sender, e) => item.Checked = check.Checked;
            picture.Click += (sender, e) =>
            {
                if (check.Enabled)
                    check.Checked = !check.Checked;
            };

            tile.Controls.Add(picture);
            tile.Controls.Add(check);
            return tile;
        }
    }

    /// <summary>The groups of a GalleryControl and how their items are shown.</summary>
    public class GalleryControlGallery
    {
        private readonly GalleryControl owner;
        private Size imageSize = new Size(64, 64);
        private bool showItemText;

        internal GalleryControlGallery(GalleryControl owner)
        {
            this.owner = owner;
            Groups = new GalleryItemGroupCollection(this);
        }

        public GalleryItemGroupCollection Groups { get; private set; }
        /// <summary>
        /// AllowMarqueeSelection, ClearSelectionOnClickEmptySpace, FilterCaption, Orientation and
        /// ItemImageLayout are kept but have no effect here, unlike DevExpress: tiles always flow
        /// in a FlowLayoutPanel and pictures are always zoomed.
        /// </summary>
        public bool AllowMarqueeSelection { get; set; }
        public bool ClearSelectionOnClickEmptySpace { get; set; }
        public string FilterCaption { get; set; }
        public CheckMode ItemCheckMode { get; set; }
        public Orientation Orientation { get; set; }
        public ImageLayoutMode ItemImageLayout { get; set; }

        public Size ImageSize
        {
            get { return imageSize; }
            set
            {
                imageSize = value;
                ItemsChanged();
            }
        }

        public bool ShowItemText
        {
            get { return showItemText; }
            set
            {
                showItemText = value;
                ItemsChanged();
            }
        }

        /// <summary>The checked items of all groups, group by group.</summary>
        public List<GalleryItem> GetCheckedItems()
        {
            List<GalleryItem> items = new List<GalleryItem>();
            foreach (GalleryItem item in GetAllItems())
                if (item.Checked)
                    items.Add(item);
            return items;
        }

        public List<GalleryItem> GetAllItems()
        {
            List<GalleryItem> items = new List<GalleryItem>();
            foreach (GalleryItemGroup group in Groups)
                items.AddRange(group.Items);
            return items;
        }

        internal void ItemsChanged()
        {
            owner.ShowItems();
        }
    }

    public class GalleryItemGroupCollection : Collection<GalleryItemGroup>
    {
        private readonly GalleryControlGallery gallery;

        internal GalleryItemGroupCollection(GalleryControlGallery gallery)
        {
            this.gallery = gallery;
        }

        /// <summary>
        /// Only insertion redraws the gallery; removing or replacing a group does not, unlike
        /// DevExpress.
        /// </summary>
        protected override void InsertItem(int index, GalleryItemGroup item)
        {
            base.InsertItem(index, item);
            item.Gallery = gallery;
            gallery.ItemsChanged();
        }
    }

    public class GalleryItemGroup
    {
        private string caption;
        private bool visible = true;

        public GalleryItemGroup()
        {
            Items = new GalleryItemCollection(this);
        }

        internal GalleryControlGallery Gallery { get; set; }
        public GalleryItemCollection Items { get; private set; }

        public string Caption
        {
            get { return caption; }
            set
            {
                caption = value;
                ItemsChanged();
            }
        }

        public bool Visible
        {
            get { return visible; }
            set
            {
                visible = value;
                ItemsChanged();
            }
        }

        internal void ItemsChanged()
        {
            if (Gallery != null)
                Gallery.ItemsChanged();
        }
    }

    /// <summary>The items of a group; an item added here has the group as its GalleryGroup.</summary>
    public class GalleryItemCollection : Collection<GalleryItem>
    {
        private readonly GalleryItemGroup group;

        internal GalleryItemCollection(GalleryItemGroup group)
        {
            this.group = group;
        }

        protected override void InsertItem(int index, GalleryItem item)
        {
            base.InsertItem(index, item);
            item.GalleryGroup = group;
            group.ItemsChanged();
        }

        /// <summary>
        /// Clear goes through ClearItems, which is not overridden here. Cleared items therefore
        /// keep their GalleryGroup, and the gallery is not redrawn.
        /// </summary>
        protected override void RemoveItem(int index)
        {
            this[index].GalleryGroup = null;
            base.RemoveItem(index);
            group.ItemsChanged();
        }
    }

    public class GalleryItem
    {
        private string caption;
        private string hint;
        private Image image;

        public GalleryItemGroup GalleryGroup { get; internal set; }
        public object Tag { get; set; }
        public string Description { get; set; }

        /// <summary>
        /// Checked is internal here but public in DevExpress, so code outside this assembly sees
        /// checks only through GetCheckedItems. Setting it does not redraw the tile's check box.
        /// </summary>
        internal bool Checked { get; set; }

        public string Caption
        {
            get { return caption; }
            set
            {
                caption = value;
                ItemsChanged();
            }
        }

        public string Hint
        {
            get { return hint; }
            set
            {
                hint = value;
                ItemsChanged();
            }
        }

        public Image Image
        {
            get { return image; }
            set
            {
                image = value;
                ItemsChanged();
            }
        }

        private void ItemsChanged()
        {
            if (GalleryGroup != null)
                GalleryGroup.ItemsChanged();
        }
    }
}
