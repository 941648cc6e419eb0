// Stand-in for the DevExpress gallery (DevExpress.XtraBars.Ribbon): groups of items drawn as
// image buttons in a scrolling panel; a click on an item raises the gallery's ItemClick.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraBars.Ribbon.Gallery;
using DevExpress.XtraEditors.Controls;

namespace DevExpress.XtraBars
{
    // What every gallery holds: its groups, how items look, and the click event.
    public abstract class BaseGallery
    {
        internal Action Changed = delegate { };
        protected BaseGallery() { Groups = new GalleryItemGroupCollection(this); ShowItemText = true; Orientation = Orientation.Vertical; }
        public GalleryItemGroupCollection Groups { get; private set; }
        /// <summary>
        /// AllowFilter and ShowScrollBar are only stored here: the drawing never reads them and the
        /// panel always scrolls as needed, whereas DevExpress acts on both.
        /// </summary>
        public bool AllowFilter { get; set; }
        public int DistanceBetweenItems { get; set; }
        public Size ImageSize { get; set; }
        public Orientation Orientation { get; set; }
        public bool ShowItemText { get; set; }
        public ShowScrollBar ShowScrollBar { get; set; }
        public event GalleryItemClickEventHandler ItemClick;

        public List<GalleryItem> GetAllItems()
        {
            List<GalleryItem> items = new List<GalleryItem>();
            foreach (GalleryItemGroup group in Groups) items.AddRange(group.Items);
            return items;
        }
        internal void RaiseItemClick(GalleryItem item)
        {
            if (ItemClick != null) ItemClick(this, new GalleryItemClickEventArgs(item));
        }
    }
}

namespace DevExpress.XtraBars.Ribbon.Gallery
{
    public enum ShowScrollBar { Auto, Show, Hide }
    public class GalleryControlGallery : BaseGallery { }
}

namespace DevExpress.XtraBars.Ribbon
{
    public class GalleryItemClickEventArgs : EventArgs
    {
        public GalleryItemClickEventArgs(GalleryItem item) { Item = item; }
        public GalleryItem Item { get; private set; }
    }
    public delegate void GalleryItemClickEventHandler(object sender, GalleryItemClickEventArgs e);

    // A list that tells its gallery when it changes, so the gallery is drawn again.
    public class GalleryList<T> : Collection<T>
    {
        internal Func<BaseGallery> Owner = () => null;
        protected void Changed() { BaseGallery g = Owner(); if (g != null) g.Changed(); }
        protected override void InsertItem(int index, T item) { base.InsertItem(index, item); Adopt(item); Changed(); }
        protected override void SetItem(int index, T item) { base.SetItem(index, item); Adopt(item); Changed(); }
        protected override void RemoveItem(int index) { base.RemoveItem(index); Changed(); }
        protected override void ClearItems() { base.ClearItems(); Changed(); }
        protected virtual void Adopt(T item) { }
        public void AddRange(T[] items) { foreach (T item in items) Add(item); }
    }

    public class GalleryItemGroupCollection : GalleryList<GalleryItemGroup>
    {
        internal GalleryItemGroupCollection(BaseGallery gallery) { Owner = () => gallery; }
        protected override void Adopt(GalleryItemGroup group) { group.Items.Owner = Owner; }
    }

    public class GalleryItemCollection : GalleryList<GalleryItem> { }

    public class GalleryItemGroup
    {
        public GalleryItemGroup() { Items = new GalleryItemCollection(); }
        public string Caption { get; set; }
        public GalleryItemCollection Items { get; private set; }
    }

    public class GalleryItem
    {
        private Image image;
        private bool isChecked;
        internal CheckBox View;
        /// <summary>
        /// Caption is read only when the gallery is drawn, so changing it afterwards leaves the
        /// shown text as it was. This is unlike Image and Checked, and unlike DevExpress.
        /// </summary>
        public string Caption { get; set; }
        public object Tag { get; set; }
        public Image Image
        {
            get { return image; }
            set { image = value; if (View != null) View.Image = value; }
        }
        public bool Checked
        {
            get { return isChecked; }
            set { isChecked = value; if (View != null) View.Checked = value; }
        }
    }

    // The panel that a gallery control draws its items into.
    public class GalleryControlClient : FlowLayoutPanel
    {
        private GalleryControl galleryControl;
        public GalleryControlClient() { Dock = DockStyle.Fill; AutoScroll = true; }
        public GalleryControl GalleryControl
        {
            get { return galleryControl; }
            set { galleryControl = value; value.Client = this; }
        }
    }

    public class GalleryControl : UserControl, ISupportInitialize
    {
        private GalleryControlClient client;
        public GalleryControl()
        {
            Gallery = new GalleryControlGallery();
            Gallery.Changed = Draw;
        }
        public GalleryControlGallery Gallery { get; private set; }
        /// <summary>
        /// The border style is stored but never drawn in this stub, unlike DevExpress, which draws
        /// it.
        /// </summary>
        public new BorderStyles BorderStyle { get; set; }
        public int DesignGalleryGroupIndex { get; set; }
        public int DesignGalleryItemIndex { get; set; }

        internal GalleryControlClient Client
        {
            get { return client; }
            set { client = value; Draw(); }
        }
        public void BeginInit() { }
        public void EndInit() { Draw(); }

        private void Draw()
        {
            if (client == null) return;
            client.SuspendLayout();
            client.Controls.Clear();
            client.WrapContents = Gallery.Orientation != Orientation.Horizontal;
            foreach (GalleryItemGroup group in Gallery.Groups)
            {
                if (!String.IsNullOrEmpty(group.Caption) && client.WrapContents)
                {
                    Label caption = new Label { Text = group.Caption, AutoSize = true, Font = new Font(Font, FontStyle.Bold) };
                    client.Controls.Add(caption);
                    client.SetFlowBreak(caption, true);
                }
                foreach (GalleryItem item in group.Items) client.Controls.Add(ItemView(item));
                if (client.Controls.Count > 0) client.SetFlowBreak(client.Controls[client.Controls.Count - 1], true);
            }
            client.ResumeLayout();
        }

        private CheckBox ItemView(GalleryItem item)
        {
            CheckBox view = new CheckBox
            {
                Appearance = Appearance.Button,
                AutoCheck = false,
                Text = Gallery.ShowItemText ? item.Caption : "",
                Image = item.Image,
                Checked = item.Checked,
                TextImageRelation = TextImageRelation.ImageAboveText,
                Size = new Size(Math.Max(Gallery.ImageSize.Width, 30) + 40, Math.Max(Gallery.ImageSize.Height, 16) + 24),
                Margin = new Padding(Gallery.DistanceBetweenItems / 2 + 1),
            };
            view.Click += delegate { Gallery.RaiseItemClick(item); };
            item.View = view;
            return view;
        }
    }
}
