/*
 * Paints the layout computed by Hours into a bitmap held by the instance. Draw recalculates the
 * rectangles and paints them in list order. The SizeOfComponent and MeetingList setters redraw
 * after updating the base state, so Image follows the latest size and meetings. Each Draw replaces
 * the previous bitmap and disposes it.
 */
using System.Drawing;
using System.Drawing.Imaging;
using System.Collections.Generic;

namespace Components.Agenda.Management
{
    public class ImgHours : Hours
    {
        /// <summary>
        /// L'image
        /// </summary>
        protected System.Drawing.Bitmap vImage;

        #region Constructeur
        public ImgHours()
            : base()
        {

        }
        public ImgHours(List<MeetingRow> _List)
            : base(_List)
        {
        }
        #endregion

        /// <summary>
        /// Dessine l'image du calendrier
        /// </summary>
        public void Draw()
        {
            // The image drawn before is released.
            if (vImage != null)
                vImage.Dispose();
            // Width comes from the component and height from Hours.Height, which is 1200 pixels
            // for the 48 rows.
            vImage = new System.Drawing.Bitmap(this.SizeOfComponent.Width, this.Height);

            Graphics g = Graphics.FromImage(vImage);
            List<DayRectangleInfo> dri = this.Recalculate();
            foreach (DayRectangleInfo r in dri)
            {
                // Every cell is first filled with a horizontal gradient from BackColor to
                // BackColor2; cells in the middle of a meeting keep only this fill.
                System.Drawing.Drawing2D.LinearGradientBrush l = new System.Drawing.Drawing2D.LinearGradientBrush(r.Rectangle, r.BackColor, r.BackColor2, System.Drawing.Drawing2D.LinearGradientMode.Horizontal);
                g.FillRectangle(l, r.Rectangle);
                l.Dispose();
                switch (r.Position)
                {
                    case MeetingPosition.StartingMeeting://rendez-vous qui commence
                        // The top line runs from the cell's left edge for the component's full
                        // width, then the title is written at the cell's top-left corner.
                        g.DrawLine(Pens.Black, r.Rectangle.Location, new Point(r.Rectangle.Location.X + this.SizeOfComponent.Width, r.Rectangle.Location.Y)); //Ligne de début
                        using (SolidBrush b = new SolidBrush(r.TextColor)) g.DrawString(r.Text, r.TextFont, b, r.Rectangle.Location);
                        break;
                    case MeetingPosition.EndingMeeting://rendez-vous qui fini
                        // The bottom line is drawn at Y + HeaderHeight, which is the row's lower
                        // edge.
                        g.DrawLine(Pens.Black, new Point(r.Rectangle.X, r.Rectangle.Y + this.HeaderHeight), new Point(r.Rectangle.X - 1 + r.Rectangle.Width, r.Rectangle.Y + this.HeaderHeight));
                        break;
                    // Header cells also end up here, because DayRectangleInfo's Position defaults
                    // to OutOfMeeting. The solid fill covers the gradient, the borders use the
                    // cell's own pen, and the text is the hour label, or empty for blank rows.
                    case MeetingPosition.OutOfMeeting://hors rendez-vous
                        using (SolidBrush b = new SolidBrush(r.BackColor)) g.FillRectangle(b, r.Rectangle);
                        g.DrawLine(r.BorderPen, r.Rectangle.Location, new Point(r.Rectangle.Location.X + r.Rectangle.Width, r.Rectangle.Location.Y));//Ligne de début
                        g.DrawLine(r.BorderPen, new Point(r.Rectangle.X, r.Rectangle.Y + this.HeaderHeight), new Point(r.Rectangle.X - 1 + r.Rectangle.Width, r.Rectangle.Y + this.HeaderHeight)); //Ligne de fin
                        using (SolidBrush b = new SolidBrush(r.TextColor)) g.DrawString(r.Text, r.TextFont, b, r.Rectangle.Location); //Texte
                        break;
                }
            }
            g.Dispose();
        }

        /// <summary>
        /// The bitmap read here is disposed by the next Draw.
        /// </summary>
        public Bitmap Image
        {
            get { return vImage; }
            protected set { vImage = value; }
        }

        /// <summary>
        /// Grandeur du component
        /// </summary>
        public new Size SizeOfComponent
        {
            get 
            {
                return base.SizeOfComponent;
            }
            set
            {
                // This hides the base property, so only assignments made through an ImgHours-typed
                // reference trigger a redraw.
                base.SizeOfComponent = value;
                this.Draw();
            }
        }
        /// <summary>
        /// Liste de rendez-vous
        /// </summary>
        public new List<MeetingRow> MeetingList
        {
            set
            {
                // The base setter filters, orders and recalculates, then Draw recalculates again
                // and repaints; Draw also runs for null, which the base setter ignores.
                base.MeetingList = value;
                this.Draw();
            }
            get { return this.vList; }
        }
    }
}
