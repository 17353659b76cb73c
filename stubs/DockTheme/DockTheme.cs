// Stand-in for the docking themes of DockPanelSuite: 3.1.1 ships no public theme and its theme
// packages are not served, while the program was written for the 2.x look drawn from
// DockPanel.Skin. A small ThemeBase built on the program's DockPanelSkin (compiled into the
// program): it fills the 11 factories and draws document tabs, tool-window captions and auto-hide
// tabs from the Skin gradients, so colours set on Theme.Skin show on the tabs. Under Mono the
// library turns drag-and-drop docking off; the outline and drop targets serve it elsewhere.
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using WeifenLuo.WinFormsUI.Docking;

namespace OutilsDeMesure
{
  public class DockTheme : ThemeBase,
    DockPanelExtender.IDockPaneStripFactory, DockPanelExtender.IDockPaneCaptionFactory,
    DockPanelExtender.IAutoHideStripFactory, DockPanelExtender.IAutoHideWindowFactory,
    DockPanelExtender.IDockWindowFactory, DockPanelExtender.IWindowSplitterControlFactory,
    DockPanelExtender.IDockPaneSplitterControlFactory, DockPanelExtender.IDockOutlineFactory,
    DockPanelExtender.IPaneIndicatorFactory, DockPanelExtender.IPanelIndicatorFactory,
    DockPanelExtender.IDockIndicatorFactory
  {
    public DockTheme(DockPanelSkin skin)
    {
      Skin = skin;
      Extender.DockPaneStripFactory = this;
      Extender.DockPaneCaptionFactory = this;
      Extender.AutoHideStripFactory = this;
      Extender.AutoHideWindowFactory = this;
      Extender.DockWindowFactory = this;
      Extender.WindowSplitterControlFactory = this;
      Extender.DockPaneSplitterControlFactory = this;
      Extender.DockOutlineFactory = this;
      Extender.PaneIndicatorFactory = this;
      Extender.PanelIndicatorFactory = this;
      Extender.DockIndicatorFactory = this;
    }

    public DockPaneStripBase CreateDockPaneStrip(DockPane pane) => new Reiter(pane);
    public DockPaneCaptionBase CreateDockPaneCaption(DockPane pane) => new Titel(pane);
    public AutoHideStripBase CreateAutoHideStrip(DockPanel panel) => new Leiste(panel);
    public DockPanel.AutoHideWindowControl CreateAutoHideWindow(DockPanel panel) => new Ausklapp(panel);
    public DockWindow CreateDockWindow(DockPanel panel, DockState state) => new Fenster(panel, state);
    public SplitterBase CreateSplitterControl(ISplitterHost host) => new Trenner(host);
    public DockPane.SplitterControlBase CreateSplitterControl(DockPane pane) => new DockPane.SplitterControlBase(pane);
    public DockOutlineBase CreateDockOutline() => new Umriss();
    public DockPanel.IPaneIndicator CreatePaneIndicator(ThemeBase theme) => new Anzeiger(DockStyle.None);
    public DockPanel.IPanelIndicator CreatePanelIndicator(DockStyle style, ThemeBase theme) => new Anzeiger(style);
    public DockPanel.DockDragHandler.DockIndicator CreateDockIndicator(DockPanel.DockDragHandler handler) => new DockPanel.DockDragHandler.DockIndicator(handler);

    internal static void Malen(Graphics g, Rectangle r, DockPanelGradient v)
    {
      if (r.Width > 0 && r.Height > 0)
        using (var pinsel = new LinearGradientBrush(r, v.StartColor, v.EndColor, v.LinearGradientMode))
          g.FillRectangle(pinsel, r);
    }

    internal static void Kreuz(Graphics g, Rectangle r, Color farbe)
    {
      using (var stift = new Pen(farbe, 2))
      {
        g.DrawLine(stift, r.Left + 3, r.Top + 3, r.Right - 3, r.Bottom - 3);
        g.DrawLine(stift, r.Left + 3, r.Bottom - 3, r.Right - 3, r.Top + 3);
      }
    }

    // Documents: tabs along the top with a close cross; tool windows: tabs along the bottom when
    // a pane holds more than one window.
    class Reiter : DockPaneStripBase
    {
      public Reiter(DockPane pane) : base(pane) => SetStyle(ControlStyles.ResizeRedraw | ControlStyles.OptimizedDoubleBuffer, true);

      bool Dokument => Appearance == DockPane.AppearanceStyle.Document;
      DockPaneStripSkin Haut => DockPane.DockPanel.Theme.Skin.DockPaneStripSkin;
      DockPaneStripGradient Verlauf => Dokument ? Haut.DocumentGradient : (DockPaneStripGradient)Haut.ToolWindowGradient;
      Rectangle Schliessen => new Rectangle(Width - 18, (Height - 14) / 2, 14, 14);

      protected override int MeasureHeight() => !Dokument && Tabs.Count < 2 ? 0 : Haut.TextFont.Height + 8;

      void Anordnen()
      {
        int x = 2;
        foreach (Tab t in Tabs)
        {
          int b = TextRenderer.MeasureText(t.Content.DockHandler.TabText, Haut.TextFont).Width + 12;
          t.Rectangle = new Rectangle(x, Dokument ? 3 : 0, b, Height - 3);
          x += b + 1;
        }
      }

      protected override void OnRefreshChanges() => Invalidate();
      protected override Rectangle GetTabBounds(Tab tab) { Anordnen(); return tab.Rectangle ?? Rectangle.Empty; }
      /// <summary>
      /// This does nothing, so document tabs past the strip's right edge cannot be scrolled into
      /// reach; the library's VS2005 strip scrolls the chosen tab into view.
      /// </summary>
      protected override void EnsureTabVisible(IDockContent content) { }

      protected override int HitTest(Point punkt)
      {
        Anordnen();
        for (int i = 0; i < Tabs.Count; i++)
          if (Tabs[i].Rectangle.Value.Contains(punkt)) return i;
        return -1;
      }

      /// <summary>
      /// The outline is the whole pane for every tab index, where the library's strips outline the
      /// dragged tab itself joined to the pane.
      /// </summary>
      public override GraphicsPath GetOutline(int index)
      {
        var pfad = new GraphicsPath();
        pfad.AddRectangle(DockPane.RectangleToScreen(DockPane.ClientRectangle));
        return pfad;
      }

      protected override void OnPaint(PaintEventArgs e)
      {
        Anordnen();
        Malen(e.Graphics, ClientRectangle, Verlauf.DockStripGradient);
        foreach (Tab t in Tabs)
        {
          TabGradient v = t.Content == DockPane.ActiveContent ? Verlauf.ActiveTabGradient : Verlauf.InactiveTabGradient;
          Rectangle r = t.Rectangle.Value;
          Malen(e.Graphics, r, v);
          e.Graphics.DrawRectangle(SystemPens.ControlDark, r);
          TextRenderer.DrawText(e.Graphics, t.Content.DockHandler.TabText, Haut.TextFont, r, v.TextColor,
            TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter | TextFormatFlags.EndEllipsis);
        }
        if (Dokument) Kreuz(e.Graphics, Schliessen, DockPane.DockPanel.ForeColor);
      }

      protected override void OnMouseDown(MouseEventArgs e) { if (!(Dokument && Schliessen.Contains(e.Location))) base.OnMouseDown(e); }

      protected override void OnMouseUp(MouseEventArgs e)
      {
        if (Dokument && Schliessen.Contains(e.Location)) DockPane.CloseActiveContent();
        else base.OnMouseUp(e);
      }
    }

    // Caption of a docked tool window: close (right) and auto-hide (left of it) buttons.
    class Titel : DockPaneCaptionBase
    {
      public Titel(DockPane pane) : base(pane) => SetStyle(ControlStyles.ResizeRedraw | ControlStyles.OptimizedDoubleBuffer, true);

      DockPaneStripSkin Haut => DockPane.DockPanel.Theme.Skin.DockPaneStripSkin;
      Rectangle Knopf(int n) => new Rectangle(Width - 18 * n, (Height - 14) / 2, 14, 14);

      protected override int MeasureHeight() => Haut.TextFont.Height + 6;
      protected override void OnRefreshChanges() => Invalidate();

      protected override void OnPaint(PaintEventArgs e)
      {
        TabGradient v = DockPane.IsActivated ? Haut.ToolWindowGradient.ActiveCaptionGradient : Haut.ToolWindowGradient.InactiveCaptionGradient;
        Malen(e.Graphics, ClientRectangle, v);
        TextRenderer.DrawText(e.Graphics, DockPane.CaptionText, Haut.TextFont, new Rectangle(4, 0, Width - 44, Height), v.TextColor,
          TextFormatFlags.VerticalCenter | TextFormatFlags.EndEllipsis);
        Kreuz(e.Graphics, Knopf(1), v.TextColor);
        Rectangle k = Knopf(2);
        using (var stift = new Pen(v.TextColor))
        {
          e.Graphics.DrawRectangle(stift, k.Left + 4, k.Top + 2, 6, DockHelper.IsDockStateAutoHide(DockPane.DockState) ? 4 : 7);
          e.Graphics.DrawLine(stift, k.Left + 2, k.Top + 9, k.Right - 2, k.Top + 9);
          e.Graphics.DrawLine(stift, k.Left + 7, k.Top + 9, k.Left + 7, k.Bottom - 1);
        }
      }

      protected override void OnMouseDown(MouseEventArgs e) { if (e.X < Knopf(2).Left) base.OnMouseDown(e); }

      protected override void OnMouseUp(MouseEventArgs e)
      {
        if (Knopf(1).Contains(e.Location)) DockPane.CloseActiveContent();
        else if (Knopf(2).Contains(e.Location)) DockPane.DockState = DockHelper.ToggleAutoHideState(DockPane.DockState);
        else base.OnMouseUp(e);
      }
    }

    // The strips along the panel's edges that hold the tabs of auto-hidden windows.
    class Leiste : AutoHideStripBase
    {
      static readonly DockState[] Seiten = { DockState.DockLeftAutoHide, DockState.DockRightAutoHide, DockState.DockTopAutoHide, DockState.DockBottomAutoHide };

      public Leiste(DockPanel panel) : base(panel) => SetStyle(ControlStyles.ResizeRedraw | ControlStyles.OptimizedDoubleBuffer, true);

      AutoHideStripSkin Haut => DockPanel.Theme.Skin.AutoHideStripSkin;

      protected override int MeasureHeight() => Haut.TextFont.Height + 8;
      protected override void OnRefreshChanges() => Invalidate();

      IEnumerable<KeyValuePair<Tab, Rectangle>> Reiter()
      {
        foreach (DockState seite in Seiten)
        {
          Rectangle r = GetTabStripRectangle(seite);
          bool senkrecht = seite == DockState.DockLeftAutoHide || seite == DockState.DockRightAutoHide;
          int pos = (senkrecht ? r.Top : r.Left) + 2;
          foreach (Pane p in GetPanes(seite))
            foreach (Tab t in p.AutoHideTabs)
            {
              int l = TextRenderer.MeasureText(t.Content.DockHandler.TabText, Haut.TextFont).Width + 12;
              yield return new KeyValuePair<Tab, Rectangle>(t, senkrecht ? new Rectangle(r.Left, pos, r.Width, l) : new Rectangle(pos, r.Top, l, r.Height));
              pos += l + 2;
            }
        }
      }

      protected override Rectangle GetTabBounds(Tab tab)
      {
        foreach (var t in Reiter()) if (t.Key == tab) return t.Value;
        return Rectangle.Empty;
      }

      protected override IDockContent HitTest(Point punkt)
      {
        foreach (var t in Reiter()) if (t.Value.Contains(punkt)) return t.Key.Content;
        return null;
      }

      // The strip control spans the whole panel; kept behind the docked windows (under Mono a
      // child control's Region does not clip it) so only its edges show.
      protected override void OnLayout(LayoutEventArgs e)
      {
        base.OnLayout(e);
        if (Parent != null && Parent.Controls.GetChildIndex(this) < Parent.Controls.Count - 1) SendToBack();
      }

      protected override void OnPaint(PaintEventArgs e)
      {
        foreach (DockState seite in Seiten) Malen(e.Graphics, GetTabStripRectangle(seite), Haut.DockStripGradient);
        foreach (var t in Reiter())
        {
          Malen(e.Graphics, t.Value, Haut.TabGradient);
          e.Graphics.DrawRectangle(SystemPens.ControlDark, t.Value);
          Rectangle r = t.Value;
          var zustand = e.Graphics.Save();
          if (r.Height > r.Width)
          {
            bool links = r.Left < Width / 2;
            e.Graphics.TranslateTransform(links ? r.Left : r.Right, links ? r.Bottom : r.Top);
            e.Graphics.RotateTransform(links ? -90 : 90);
            r = new Rectangle(0, 0, r.Height, r.Width);
          }
          using (var pinsel = new SolidBrush(Haut.TabGradient.TextColor))
          using (var mitte = new StringFormat { Alignment = StringAlignment.Center, LineAlignment = StringAlignment.Center })
            e.Graphics.DrawString(t.Key.Content.DockHandler.TabText, Haut.TextFont, pinsel, r, mitte);
          e.Graphics.Restore(zustand);
        }
      }
    }

    // The window an auto-hidden tool window slides out in: splitter on the inner edge, pane beside it.
    class Ausklapp : DockPanel.AutoHideWindowControl
    {
      public Ausklapp(DockPanel panel) : base(panel) { }

      protected override void OnLayout(LayoutEventArgs e)
      {
        DockStyle kante = DockState == DockState.DockLeftAutoHide ? DockStyle.Right : DockState == DockState.DockRightAutoHide ? DockStyle.Left
          : DockState == DockState.DockTopAutoHide ? DockStyle.Bottom : DockStyle.Top;
        if (m_splitter.Dock != kante) m_splitter.Dock = kante;
        base.OnLayout(e);
        if (ActivePane != null) ActivePane.Bounds = DisplayingRectangle;
      }
    }

    class Fenster : DockWindow
    {
      public Fenster(DockPanel panel, DockState state) : base(panel, state) { }
    }

    class Trenner : SplitterBase
    {
      readonly ISplitterHost host;
      public Trenner(ISplitterHost host) { this.host = host; }
      protected override int SplitterSize => host.IsDockWindow ? host.DockPanel.Theme.Measures.SplitterSize : host.DockPanel.Theme.Measures.AutoHideSplitterSize;
      protected override void StartDrag() => host.DockPanel.BeginDrag(host, Parent.RectangleToScreen(Bounds));
    }

    // While dragging: a translucent form over the place the window would dock to.
    class Umriss : DockOutlineBase
    {
      readonly DragForm form = new DragForm { BackColor = SystemColors.Highlight, Opacity = 0.5 };

      protected override void OnShow()
      {
        Rectangle r = DockTo == null ? FloatWindowBounds : DockTo.RectangleToScreen(DockTo.ClientRectangle);
        if (Dock == DockStyle.Left || Dock == DockStyle.Right) r.Width /= 2;
        if (Dock == DockStyle.Top || Dock == DockStyle.Bottom) r.Height /= 2;
        if (Dock == DockStyle.Right) r.X += r.Width;
        if (Dock == DockStyle.Bottom) r.Y += r.Height;
        form.Bounds = r;
        form.Show(false);
      }

      protected override void OnClose() => form.Hide();
    }

    // Drop targets while dragging: one square per panel edge, and a cross of five for a pane.
    class Anzeiger : Control, DockPanel.IPaneIndicator, DockPanel.IPanelIndicator
    {
      readonly DockStyle art;
      DockStyle status;

      public Anzeiger(DockStyle art)
      {
        this.art = art;
        Size = art == DockStyle.None ? new Size(72, 72) : new Size(24, 24);
      }

      public DockStyle Status { get => status; set { status = value; Invalidate(); } }

      public GraphicsPath DisplayingGraphicsPath
      {
        get { var pfad = new GraphicsPath(); pfad.AddRectangle(ClientRectangle); return pfad; }
      }

      DockStyle Feld(Point p)
      {
        if (art != DockStyle.None) return art;
        int x = p.X * 3 / Width, y = p.Y * 3 / Height;
        if (y == 0) return x == 1 ? DockStyle.Top : DockStyle.None;
        if (y == 2) return x == 1 ? DockStyle.Bottom : DockStyle.None;
        return x == 0 ? DockStyle.Left : x == 2 ? DockStyle.Right : DockStyle.Fill;
      }

      public DockStyle HitTest(Point pt)
      {
        Point p = PointToClient(pt);
        return Visible && ClientRectangle.Contains(p) ? Feld(p) : DockStyle.None;
      }

      protected override void OnPaint(PaintEventArgs e)
      {
        int d = art == DockStyle.None ? Width / 3 : Width;
        for (int x = 0; x < Width; x += d)
          for (int y = 0; y < Height; y += d)
          {
            DockStyle f = Feld(new Point(x + 1, y + 1));
            if (f == DockStyle.None) continue;
            e.Graphics.FillRectangle(f == status ? SystemBrushes.Highlight : SystemBrushes.ControlDark, x, y, d - 1, d - 1);
          }
      }
    }
  }
}
