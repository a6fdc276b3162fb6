// Stand-in for the outside grid library's print manager (EvteRio.Windows.iGridLib.Printing):
// prints a grid's visible columns and rows as a table under a three-part document header,
// paging down the rows, and shows it in a print preview. Written from the client's calls.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Printing;
using System.Linq;
using System.Windows.Forms;

namespace EvteRio.Windows.iGridLib.Printing
{
    public enum iGPrintingStyle
    {
        /// <summary>Columns keep their screen widths; those past the page's right edge are cut.</summary>
        Normal = 0,
        /// <summary>Column widths are scaled so all visible columns fit the page width.</summary>
        FitColumnsToPage = 1
    }

    public class iGPrintSection
    {
        public string Text { get; set; }
        public Font Font { get; set; }
    }

    public class iGPrintDocumentHeader
    {
        public iGPrintDocumentHeader()
        {
            LeftSection = new iGPrintSection();
            MiddleSection = new iGPrintSection();
            RightSection = new iGPrintSection();
        }

        public iGPrintSection LeftSection { get; private set; }
        public iGPrintSection MiddleSection { get; private set; }
        public iGPrintSection RightSection { get; private set; }
    }

    [ToolboxItem(true)]
    public class iGPrintManager : Component
    {
        private iGrid fGrid;
        private int fNextRow;
        private int fPage;

        public iGPrintManager()
        {
            DocumentHeader = new iGPrintDocumentHeader();
            Document = new PrintDocument();
            Document.BeginPrint += delegate { fNextRow = 0; fPage = 0; };
            Document.PrintPage += OnPrintPage;
            PrintingStyle = iGPrintingStyle.Normal;
        }

        public iGPrintManager(IContainer container) : this()
        {
            if (container != null) container.Add(this);
        }

        public iGPrintDocumentHeader DocumentHeader { get; private set; }
        public PrintDocument Document { get; private set; }
        public iGPrintingStyle PrintingStyle { get; set; }

        /// <summary>Shows the grid's print preview in a dialog.</summary>
        public void PrintPreview(iGrid grid)
        {
            fGrid = grid;
            using (PrintPreviewDialog dlg = new PrintPreviewDialog())
            {
                dlg.Document = Document;
                dlg.WindowState = FormWindowState.Maximized;
                dlg.ShowDialog(grid != null ? grid.FindForm() : null);
            }
        }

        /// <summary>Sends the grid to the default printer.</summary>
        public void Print(iGrid grid)
        {
            fGrid = grid;
            Document.Print();
        }

        private void OnPrintPage(object sender, PrintPageEventArgs e)
        {
            Graphics g = e.Graphics;
            Rectangle m = e.MarginBounds;
            float y = m.Top;
            fPage++;

            // Document header: left, middle and right parts on one band.
            float band = 0;
            foreach (iGPrintSection s in new[] { DocumentHeader.LeftSection, DocumentHeader.MiddleSection, DocumentHeader.RightSection })
                if (!string.IsNullOrEmpty(s.Text)) band = Math.Max(band, g.MeasureString(s.Text, s.Font ?? SystemFonts.DefaultFont, m.Width / 3).Height);
            DrawSection(g, DocumentHeader.LeftSection, new RectangleF(m.Left, y, m.Width / 3f, band), StringAlignment.Near);
            DrawSection(g, DocumentHeader.MiddleSection, new RectangleF(m.Left + m.Width / 3f, y, m.Width / 3f, band), StringAlignment.Center);
            DrawSection(g, DocumentHeader.RightSection, new RectangleF(m.Left + 2 * m.Width / 3f, y, m.Width / 3f, band), StringAlignment.Far);
            y += band + (band > 0 ? 8 : 0);

            if (fGrid == null) { e.HasMorePages = false; return; }
            List<iGCol> cols = fGrid.Cols.InOrder().Where(c => c.Visible).ToList();
            float total = cols.Sum(c => (float)c.Width);
            float scale = PrintingStyle == iGPrintingStyle.FitColumnsToPage && total > 0 ? m.Width / total : 1f;
            Font font = fGrid.Font;
            float rowH = font.GetHeight(g) + 4;

            using (Pen pen = new Pen(Color.Gray))
            using (StringFormat sf = new StringFormat { Trimming = StringTrimming.EllipsisCharacter, FormatFlags = StringFormatFlags.NoWrap, LineAlignment = StringAlignment.Center })
            {
                float x = m.Left;
                foreach (iGCol c in cols)
                {
                    RectangleF r = new RectangleF(x, y, c.Width * scale, rowH);
                    g.FillRectangle(Brushes.Gainsboro, r);
                    g.DrawRectangle(pen, r.X, r.Y, r.Width, r.Height);
                    sf.Alignment = StringAlignment.Center;
                    g.DrawString(c.Text, font, Brushes.Black, r, sf);
                    x += r.Width;
                }
                y += rowH;

                while (fNextRow < fGrid.Rows.Count)
                {
                    iGRow row = fGrid.Rows[fNextRow];
                    if (!row.Visible) { fNextRow++; continue; }
                    if (y + rowH > m.Bottom) break;
                    x = m.Left;
                    foreach (iGCol c in cols)
                    {
                        RectangleF r = new RectangleF(x, y, c.Width * scale, rowH);
                        g.DrawRectangle(pen, r.X, r.Y, r.Width, r.Height);
                        iGCell cell = row.Cells[c.Index];
                        iGContentAlignment a = c.CellStyle.TextAlign;
                        sf.Alignment = a == iGContentAlignment.MiddleRight || a == iGContentAlignment.TopRight || a == iGContentAlignment.BottomRight
                            ? StringAlignment.Far
                            : a == iGContentAlignment.MiddleCenter || a == iGContentAlignment.TopCenter || a == iGContentAlignment.BottomCenter
                                ? StringAlignment.Center : StringAlignment.Near;
                        g.DrawString(fGrid.GetCellText(cell), font, Brushes.Black, RectangleF.Inflate(r, -2, 0), sf);
                        x += r.Width;
                    }
                    y += rowH;
                    fNextRow++;
                }
            }
            e.HasMorePages = fNextRow < fGrid.Rows.Count;
        }

        private static void DrawSection(Graphics g, iGPrintSection s, RectangleF r, StringAlignment align)
        {
            if (string.IsNullOrEmpty(s.Text) || r.Height <= 0) return;
            using (StringFormat sf = new StringFormat { Alignment = align })
                g.DrawString(s.Text, s.Font ?? SystemFonts.DefaultFont, Brushes.Black, r, sf);
        }
    }
}
