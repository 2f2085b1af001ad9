/*
 * Static painting helpers for DevExpress cell custom-draw handlers: each method reads the cell
 * rectangle from e.Bounds and paints straight onto e.Graphics. Frames, edge bars, corner
 * triangles, a background and a cross can be combined in one handler. The background fill covers
 * the one-pixel ring just outside the cell where the frames lie, so it has to be drawn first.
 */
using DevExpress.XtraGrid.Views.Base;
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace WelveVio
{
  /// <summary>
  /// Draws a border on a DevExpress Cell
  /// </summary>
  public static class CellDrawHelper
  {
    /// <summary>
    /// RowCellCustomDrawEventArgs e
    /// es een normale rand
    /// </summary>
    /// <param name="e"></param>
    public static void DrawCellBorder(RowCellCustomDrawEventArgs e)
    {
      // Each of the four 2-pixel bands straddles an edge, one pixel inside and one outside. With
      // Bounds (10,20,30,15), Right is 40 and Bottom is 35, so the top band is (9,19,32,2) and the
      // right band is (39,19,2,17).
      Brush brush = System.Drawing.Brushes.Black;
      e.Graphics.FillRectangle(brush, new Rectangle(e.Bounds.X - 1, e.Bounds.Y - 1, e.Bounds.Width + 2, 2));
      e.Graphics.FillRectangle(brush, new Rectangle(e.Bounds.Right - 1, e.Bounds.Y - 1, 2, e.Bounds.Height + 2));
      e.Graphics.FillRectangle(brush, new Rectangle(e.Bounds.X - 1, e.Bounds.Bottom - 1, e.Bounds.Width + 2, 2));
      e.Graphics.FillRectangle(brush, new Rectangle(e.Bounds.X - 1, e.Bounds.Y - 1, 2, e.Bounds.Height + 2));
    }

    /// <summary>
    /// RowCellCustomDrawEventArgs e
    /// es een dunne rand
    /// </summary>
    /// <param name="e"></param>
    public static void DrawCellBorderThin(RowCellCustomDrawEventArgs e)
    {
      // The 1-pixel frame lies wholly outside the cell at row Y-1, row Bottom, column X-1 and
      // column Right, since Rectangle's Right and Bottom are the first pixels past the cell. The
      // horizontal lines are Width+2 long so that they meet at the corners.
      Brush brush = Brushes.Black;
      e.Graphics.FillRectangle(brush, new Rectangle(e.Bounds.X - 1, e.Bounds.Y - 1, e.Bounds.Width + 2, 1));
      e.Graphics.FillRectangle(brush, new Rectangle(e.Bounds.Right, e.Bounds.Y - 1, 1, e.Bounds.Height + 2));
      e.Graphics.FillRectangle(brush, new Rectangle(e.Bounds.X - 1, e.Bounds.Bottom, e.Bounds.Width + 2, 1));
      e.Graphics.FillRectangle(brush, new Rectangle(e.Bounds.X - 1, e.Bounds.Y - 1, 1, e.Bounds.Height + 2));
    }

    /// <summary>
    /// RowCellCustomDrawEventArgs e
    /// es een stippellijn
    /// </summary>
    /// <param name="e"></param>
    public static void DrawCellBorderDotted(RowCellCustomDrawEventArgs e)
    {
      // The bottom and right lines start at X and Y, so each begins just past the end point of the
      // left or top line.
      Pen pen = new Pen(Brushes.Black);
      pen.DashStyle = DashStyle.Dot;
      e.Graphics.DrawLine(pen, e.Bounds.X - 1, e.Bounds.Y - 1, e.Bounds.Right, e.Bounds.Y - 1);
      e.Graphics.DrawLine(pen, e.Bounds.X, e.Bounds.Bottom, e.Bounds.Right, e.Bounds.Bottom);
      e.Graphics.DrawLine(pen, e.Bounds.X - 1, e.Bounds.Y - 1, e.Bounds.X - 1, e.Bounds.Bottom);
      e.Graphics.DrawLine(pen, e.Bounds.Right, e.Bounds.Y, e.Bounds.Right, e.Bounds.Bottom);
    }

    /// <summary>
    /// RC = Right Corner
    /// op de rechts boven hoek kun je dingen tekenen
    /// om op te vallen
    /// </summary>
    /// <param name="e"></param>
    [Obsolete]
    public static void DrawCellRC(CustomDrawEventArgs e)
    {
      // Produces the same red triangle as DrawCellCorner with TopRight and size 5.
      e.Graphics.FillPolygon(Brushes.Red, new Point[]
        {
          new Point(e.Bounds.Right - 5,       e.Bounds.Y),
          new Point(e.Bounds.Right,           e.Bounds.Y),
          new Point(e.Bounds.Right,           e.Bounds.Y + 5),
      });
    }
    /// <summary>
    /// draw corner with standard with 5 pixels
    /// </summary>
    /// <param name="e"></param>
    /// <param name="rectCorner"></param>
    /// <param name="brush"></param>
    public static void DrawCellCorner(this CustomDrawEventArgs e, RectangleCorners rectCorner, Brush brush)
    {
      DrawCellCorner(e, rectCorner, brush, 5);
    }

    /// <summary>
    /// DrawCellCorner
    /// </summary>
    /// <param name="e"></param>
    /// <param name="rectCorner"></param>
    /// <param name="brush"></param>
    /// <param name="size"></param>
    public static void DrawCellCorner(CustomDrawEventArgs e, RectangleCorners rectCorner, Brush brush, int size)
    {
      // Fills a right triangle whose right angle is on the chosen corner of e.Bounds and whose
      // legs run along the edges.
      Point[] points = new Point[3];

      Graphics graphics = e.Graphics;
      
      switch(rectCorner)
      {
        // With Bounds (10,20,30,15) and size 5, the points are (10,20), (15,20) and (10,25).
        case RectangleCorners.TopLeft:
          points[0] = new Point(e.Bounds.X        ,e.Bounds.Y);
          points[1] = new Point(e.Bounds.X + size ,e.Bounds.Y);
          points[2] = new Point(e.Bounds.X        ,e.Bounds.Y + size);
          break;
        // Both legs here use size + 1, so with Bottom 35 the points are (10,35), (16,35) and
        // (10,29).
        case RectangleCorners.BottomLeft:
          points[0] = new Point(e.Bounds.X        ,              e.Bounds.Bottom);
          points[1] = new Point(e.Bounds.X + size + 1,           e.Bounds.Bottom);
          points[2] = new Point(e.Bounds.X        ,              e.Bounds.Bottom - size - 1);
          break;
        case RectangleCorners.TopRight:
          points[0] = new Point(e.Bounds.Right     , e.Bounds.Y);
          points[1] = new Point(e.Bounds.Right - size     , e.Bounds.Y);
          points[2] = new Point(e.Bounds.Right     , e.Bounds.Y + size);
          break;
        case RectangleCorners.BottomRight:
          points[0] = new Point(e.Bounds.Right     , e.Bounds.Bottom);
          points[1] = new Point(e.Bounds.Right - size - 1     , e.Bounds.Bottom);
          points[2] = new Point(e.Bounds.Right     , e.Bounds.Bottom - size);
          break;
        case RectangleCorners.All:
          break;
      }
      graphics.FillPolygon(brush, points);

    }

    /// <summary>
    /// als een cell aangelicht moet worden met een rand
    /// </summary>
    /// <param name="e"></param>
    /// <param name="dockStyle"></param>
    /// <param name="brush"></param>
    /// <param name="width"></param>
    public static void DrawCellLine(this CustomDrawEventArgs e, DockStyle dockStyle, Brush brush, int width = 1)
    {
      // None, Fill and any other value paint nothing.
      switch (dockStyle)
      {
        case DockStyle.None:
          break;
        case DockStyle.Left:
          // With Bounds (10,20,30,15) and width 2, the left bar is (9,19,2,18), reaching from row
          // 19 to row 36.
          e.Graphics.FillRectangle(brush, new Rectangle(e.Bounds.X - 1, e.Bounds.Y - 1, width, e.Bounds.Height + width + 1));
          break;
        case DockStyle.Top:
          e.Graphics.FillRectangle(brush, new Rectangle(e.Bounds.X - 1, e.Bounds.Y - 1, e.Bounds.Width + width, width));
          break;
        case DockStyle.Bottom:
          e.Graphics.FillRectangle(brush, new Rectangle(e.Bounds.X - 1, e.Bounds.Bottom, e.Bounds.Width + width, width));
          break;
        case DockStyle.Right:
          e.Graphics.FillRectangle(brush, new Rectangle(e.Bounds.Right, e.Bounds.Y - 1, width, e.Bounds.Height + width + 1));
          break;
        case DockStyle.Fill:
          break;
        default:
          break;
      }
    }

    /// <summary>
    /// draws background as defined by brush
    /// </summary>
    /// <param name="e"></param>
    /// <param name="brush"></param>
    public static void DrawCellBackGround(RowCellCustomDrawEventArgs e, Brush brush)
    {
      // This covers the same outside ring as the thin and dotted frames, so it paints over any
      // frame drawn before it.
      e.Graphics.FillRectangle(brush, e.Bounds.X - 1, e.Bounds.Y - 1, e.Bounds.Width + 2, e.Bounds.Height + 2);
    }

    /// <summary>
    /// kruisje in een cell
    /// </summary>
    /// <param name="e"></param>
    /// <param name="brush"></param>
    public static void DrawCellCross(RowCellCustomDrawEventArgs e, Brush brush)
    {
      // Each diagonal ends one pixel past the cell on the right and bottom edges, because Right
      // and Bottom are exclusive.
      Graphics graphics = e.Graphics;
      Pen pen = new Pen(brush);
      graphics.DrawLine(pen, new Point(e.Bounds.X, e.Bounds.Y), new Point(e.Bounds.Right, e.Bounds.Bottom));
      graphics.DrawLine(pen, new Point(e.Bounds.X, e.Bounds.Bottom), new Point(e.Bounds.Right, e.Bounds.Top));
    }
  }
}
