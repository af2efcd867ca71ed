/*
 * Paints menus in custom colours by overriding three ToolStripProfessionalRenderer hooks: item
 * backgrounds, separators and submenu arrows. Colours, the brush and the pen come from
 * ZALVATIA.constants.
 */
using System.Drawing;
using System.Windows.Forms;

class menuRenderer : ToolStripProfessionalRenderer
{
    /// <summary>
    /// To customize appearance of menu background color
    /// </summary>
    /// <param name="myMenu"></param>
    protected override void OnRenderMenuItemBackground(ToolStripItemRenderEventArgs myMenu)
    {
        // The text colour is reset on every background paint, so it also applies to items created
        // later.
        myMenu.Item.ForeColor = ZALVATIA.constants.mForeColor;
        if (!myMenu.Item.Selected)
        {
            Rectangle rc = new Rectangle(Point.Empty, myMenu.Item.Size);
            myMenu.Graphics.FillRectangle(Brushes.Black, rc);
        }
        else
        {
            // A selected item gets a Sienna fill plus an outline. The outline's width minus 2 and
            // height minus 1 keep its right and bottom edges inside the item.
            Rectangle rc = new Rectangle(Point.Empty, myMenu.Item.Size);
            myMenu.Graphics.FillRectangle(Brushes.Sienna, rc);
            myMenu.Graphics.DrawRectangle(ZALVATIA.constants.menuPen, 1, 0, rc.Width - 2, rc.Height - 1);
        }
    }
    /// <summary>
    /// To Customize Separator Color, Just Override this method
    /// </summary>
    /// <param name="e"></param>
    protected override void OnRenderSeparator(ToolStripSeparatorRenderEventArgs e)
    {
        Rectangle rc = new Rectangle(Point.Empty, e.Item.Size);
        e.Graphics.FillRectangle(ZALVATIA.constants.brushMenu, rc);
        // Draws a yellow line across the vertical middle.
        e.Graphics.DrawLine(Pens.Yellow, new Point(rc.X, rc.Height / 2), new Point(rc.Right, rc.Height / 2));
    }

    protected override void OnRenderArrow(ToolStripArrowRenderEventArgs e)
    {
        // The colour is set before the base class draws the arrow.
        e.ArrowColor = ZALVATIA.constants.mForeColor;
        base.OnRenderArrow(e);
    }
}
