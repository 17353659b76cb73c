// Stand-in for the ColorComboTestApp control library (not available): ColorComboBox, a combo box
// listing colours, with the ColorChanged event raised when the user picks one.
using System;
using System.Drawing;
using System.Windows.Forms;

namespace ColorComboTestApp
{
    public class ColorChangeArgs : EventArgs
    {
    }

    public delegate void ColorChangedHandler(object sender, ColorChangeArgs e);

    public class ColorComboBox : ComboBox
    {
        private static readonly Color[] _Grundfarben = { Color.Black, Color.White, Color.Gray, Color.Silver,
            Color.Maroon, Color.Red, Color.Olive, Color.Yellow, Color.Green, Color.Lime, Color.Teal, Color.Aqua,
            Color.Navy, Color.Blue, Color.Purple, Color.Fuchsia };
        private bool _Extended;

        public event ColorChangedHandler ColorChanged;

        public ColorComboBox()
        {
            DropDownStyle = ComboBoxStyle.DropDownList;
            DrawMode = DrawMode.OwnerDrawFixed;
            DropDownWidth = 160;
            Fuellen();
        }

        /// <summary>
        /// false: the 16 basic colours; true: all named colours (without the system colours).
        /// </summary>
        public bool Extended
        {
            get { return _Extended; }
            set { _Extended = value; Fuellen(); }
        }

        /// <summary>
        /// The chosen colour. A colour not in the list is added to it.
        /// </summary>
        public Color SelectedColor
        {
            get { return SelectedItem is Color ? (Color)SelectedItem : Color.Empty; }
            set
            {
                foreach (Color farbe in Items)
                {
                    if (farbe.ToArgb() == value.ToArgb()) { SelectedItem = farbe; return; }
                }
                SelectedIndex = Items.Add(value);
            }
        }

        private void Fuellen()
        {
            Color alt = SelectedColor;
            Items.Clear();
            if (!_Extended)
            {
                foreach (Color farbe in _Grundfarben) { Items.Add(farbe); }
            }
            else
            {
                foreach (KnownColor k in Enum.GetValues(typeof(KnownColor)))
                {
                    if (!Color.FromKnownColor(k).IsSystemColor) { Items.Add(Color.FromKnownColor(k)); }
                }
            }
            if (alt != Color.Empty) { SelectedColor = alt; }
        }

        protected override void OnSelectionChangeCommitted(EventArgs e)
        {
            base.OnSelectionChangeCommitted(e);
            if (ColorChanged != null) { ColorChanged(this, new ColorChangeArgs()); }
        }

        protected override void OnDrawItem(DrawItemEventArgs e)
        {
            e.DrawBackground();
            if (e.Index >= 0)
            {
                Color farbe = (Color)Items[e.Index];
                Rectangle feld = new Rectangle(e.Bounds.X + 2, e.Bounds.Y + 2, 20, e.Bounds.Height - 5);
                using (SolidBrush pinsel = new SolidBrush(farbe)) { e.Graphics.FillRectangle(pinsel, feld); }
                e.Graphics.DrawRectangle(Pens.Black, feld);
                TextRenderer.DrawText(e.Graphics, farbe.IsNamedColor ? farbe.Name : "#" + farbe.ToArgb().ToString("X8"), e.Font, new Point(feld.Right + 4, e.Bounds.Y + 1), e.ForeColor);
            }
            e.DrawFocusRectangle();
        }
    }
}
