/*
 * Paints a decorative background on the MDI client area of a form. The background is a vertical
 * color gradient with a large headline in a banded color fill, a shadowed subtitle, an optional
 * centered image and a resource logo in the lower right. Two lines of small blue text run along
 * the bottom. The constructor turns the form into an MDI container, finds the MdiClient this
 * creates, hooks its Paint event and turns on its double buffering by reflection. Every paint
 * rebuilds all brushes and fonts from the current property values. A resize of the form calls
 * Refresh, so the whole layout is recomputed for the new size.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace mydll
{
    public class FormGradient : Form
    {
        /// <summary>
        /// Optional picture centered in the client area. When it is set, it also raises the
        /// headline and moves the subtitle below it. Each paint calls MakeTransparent on it, which
        /// changes this bitmap in place.
        /// </summary>
        private Bitmap _oImage;
        /// <summary>
        /// Set only by SetMDIContainer. It stays null if no MdiClient is found, and then the paint
        /// handler is never attached.
        /// </summary>
        private MdiClient CtlMdi;
        private Color _GradientColorStart;
        private Color _GradientColorStop;
        private string _CopyRight1;
        private string _CopyRight2;
        private Int32 nCorrezione;
        /// <summary>
        /// Public fields backing Testo1 and Testo2, so callers can also write them directly. A
        /// change shows only on the next repaint.
        /// </summary>
        public string cTesto1 = "";
        public string cTesto2 = "";

        //********************************************************************************
        public FormGradient()
        {
            Resize += new EventHandler(FormGradient_Resize);

            // Must come before SetMDIContainer, because setting it is what adds the MdiClient to
            // Controls for the search to find.
            IsMdiContainer = true;
            SetMDIContainer();
            _GradientColorStart = Color.FromArgb(0, 128, 255);
            _GradientColorStop = Color.FromArgb(180, 255, 255);
            // Two lines: a range from last year to the current year, read from the clock when the
            // form is built, then a rights notice.
            _CopyRight1 = "Copyright © Brightfield Software " + (DateTime.Now.Year - 1).ToString() + " - " + DateTime.Now.Year.ToString() + "\r\n" + "Tutti i diritti sono riservati";
            _CopyRight2 = "Versione per Windows 7 / 8 / 8.1 / 10";
            _oImage = null;
            nCorrezione = 0;
            // These settings apply to the form itself; the MdiClient that is actually painted gets
            // its buffering in SetMDIContainer.
            DoubleBuffered = true;
            SetStyle(ControlStyles.UserPaint | ControlStyles.AllPaintingInWmPaint, true);
            return;
        }
        //********************************************************************************
        public Int32 CorreggiXImg
        {
            get { return nCorrezione; }
            set { nCorrezione = value; }
        }
        //********************************************************************************
        public Color GradientColorStart
        {
            // The setters here and below only store the value and do not invalidate, so a new
            // value appears on the next paint.
            get { return _GradientColorStart; }
            set   { _GradientColorStart = value; }
        }
        //********************************************************************************
        public Color GradientColorStop
        {
            get  { return _GradientColorStop; }
            set  { _GradientColorStop = value; }
        }
        //********************************************************************************
        public Bitmap oImage
        {
            get { return _oImage; }
            set { _oImage = value; }
        }
        //********************************************************************************
        public string Testo1
        {
            get { return cTesto1; }
            set { cTesto1 = value;}
        }
        //********************************************************************************
        public string Testo2
        {
            get { return cTesto2; }
            set {  cTesto2 = value;}
        }
        //********************************************************************************
        public string CopyRight1
        {
            get { return _CopyRight1; }
            set { _CopyRight1 = value; }
        }
        //********************************************************************************
        public string CopyRight2
        {
            get { return _CopyRight2; }
            set { _CopyRight2 = value; }
        }
        //********************************************************************************
        private void SetMDIContainer()
        {
            Control CtlMdichild;
            // Stops at the first MdiClient: after the match the index is pushed past Count, which
            // ends the loop.
            for (Int32 I = 0; I < Controls.Count; I++)
            {
                CtlMdichild = Controls[I];
                if (CtlMdichild is MdiClient)
                {
                    CtlMdi = (MdiClient)CtlMdichild;
                    CtlMdi.Paint += new PaintEventHandler(Main_ShellPaint);
                    System.Reflection.BindingFlags flags = System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance;
                    // SetStyle is protected on Control, so it is looked up and invoked through
                    // reflection on the MdiClient instance.
                    System.Reflection.MethodInfo methodinfo = CtlMdi.GetType().GetMethod("SetStyle", flags);
                    //
                    //---Tolgo lo sfarfallio
                    object[] parameters = { ControlStyles.DoubleBuffer, true };
                    methodinfo.Invoke(CtlMdi, parameters);
                    //
                    I = Controls.Count + 1;
                }
            }
            return;
        }
        //********************************************************************************
        private void FormGradient_Resize(object sender, EventArgs e)
        {
            // Every position in the paint handler depends on the client size, so each resize
            // forces a full repaint.
            Refresh();
            return;
        }
        //********************************************************************************
        private void Main_ShellPaint(Object sender, PaintEventArgs e)
        {
            // -----------------------------------
            // STAMPO FUNDO
            // -----------------------------------
            SizeF oSize;
            var sf = new StringFormat();
            sf.Alignment = StringAlignment.Center;
            sf.LineAlignment = StringAlignment.Center;
            CtlMdi.SuspendLayout();
            //-------------------------------------------------
            //---- Creo InterpolationColors per scritta Testo1
            var oLinearBrush = new LinearGradientBrush(CtlMdi.ClientRectangle, _GradientColorStart, _GradientColorStop, LinearGradientMode.Vertical);
            // Background fill, blending from GradientColorStart at the top to GradientColorStop at
            // the bottom of the client area.
            e.Graphics.FillRectangle(oLinearBrush, CtlMdi.ClientRectangle);
            // Seven stops mirrored around pure yellow at 0.4: light blue at both ends, pale yellow
            // at 0.2 and 0.6, and brighter yellow at 0.3 and 0.5. They replace the Yellow to
            // Transparent pair given to the text brush.
            var cbTesto1 = new ColorBlend(7);
            cbTesto1.Colors[0] = Color.FromArgb(50, 200, 255);
            cbTesto1.Colors[1] = Color.FromArgb(255, 255, 150);
            cbTesto1.Colors[2] = Color.FromArgb(255, 255, 100);
            cbTesto1.Colors[3] = Color.FromArgb(255, 255, 0);
            cbTesto1.Colors[4] = Color.FromArgb(255, 255, 100);
            cbTesto1.Colors[5] = Color.FromArgb(255, 255, 150);
            cbTesto1.Colors[6] = Color.FromArgb(50, 200, 255);
            cbTesto1.Positions[0] = (float)0.0;
            cbTesto1.Positions[1] = (float)0.2;
            cbTesto1.Positions[2] = (float)0.3;
            cbTesto1.Positions[3] = (float)0.4;
            cbTesto1.Positions[4] = (float)0.5;
            cbTesto1.Positions[5] = (float)0.6;
            cbTesto1.Positions[6] = (float)1.0;
            //
            var oFontRomanBig = new Font("Roman", 60, FontStyle.Bold, GraphicsUnit.Point, 0);
            oSize = e.Graphics.MeasureString(Testo1, oFontRomanBig);
            float nX;

            int nY = 0;
            // The headline is skipped when its measured height is zero. Otherwise the nY set here
            // is also used for the subtitle.
            if (oSize.Height > 0)
            {
                // Centers horizontally, and halving Width is integer division. Example: width 1001
                // and text 300 wide give 500 - 150 = 350.
                nX = (CtlMdi.ClientRectangle.Width / 2) - (oSize.Width / 2);
                // Places the headline 120 pixels above the image's upper half. With Height 800 and
                // a 200-pixel image, nY is 400 - 100 - 120 = 180; with no image it is 280.
                nY = (CtlMdi.Height / 2) - (_oImage != null ? _oImage.Height / 2 : 0) - 120;
                RectangleF oRectangle = new RectangleF(new PointF(nX, nY), oSize);
                var oLinearBrushText = new LinearGradientBrush(oRectangle, Color.Yellow, Color.Transparent, LinearGradientMode.Vertical);
                oLinearBrushText.InterpolationColors = cbTesto1;
                e.Graphics.DrawString(Testo1, oFontRomanBig, oLinearBrushText, oRectangle, sf);
                oLinearBrushText.Dispose();
            }
            var oFontArial = new Font("Arial", 24, FontStyle.Bold);
            var oSolidBrushText = new SolidBrush(Color.FromArgb(255, 255, 200));
            //---Ombra
            var oSolidBrushOmbra = new SolidBrush(Color.FromArgb(0, 80, 0));
            //---
            string cText = Testo2;
            oSize = e.Graphics.MeasureString(cText, oFontArial);
            nX = (CtlMdi.ClientRectangle.Width / 2) - (oSize.Width / 2);
            // With an image, the subtitle sits just under it (800 / 2 + 200 / 2 = 500). Without
            // one, it reuses the headline's nY, or 0 if the headline was skipped.
            if (_oImage != null)
            {
                nY = (CtlMdi.Height / 2) + (_oImage.Height / 2);
            }
            RectangleF oRectangle2 = new RectangleF(new PointF(nX, nY), oSize);
            e.Graphics.DrawString(cText, oFontArial, oSolidBrushText, oRectangle2, sf);
            //---Disegno ombra
            oRectangle2 = new RectangleF(new PointF(nX - 3, nY - 3), oSize);
            // The dark copy is drawn second, 3 pixels up and left of the light text, so it paints
            // over that text where the two overlap.
            e.Graphics.DrawString(cText, oFontArial, oSolidBrushOmbra, oRectangle2, sf);
            //
            if (_oImage != null)
            {
                // White pixels become transparent, so the background gradient shows through.
                _oImage.MakeTransparent(Color.White);

                int nLargArea = CtlMdi.Width;
                int nLargImg = _oImage.Width;
                // The image is centered vertically and raised by 15 pixels; it is drawn after the
                // subtitle text.
                int nTop = (CtlMdi.Height / 2) - (_oImage.Height / 2) - 15;
                int nLeft = (nLargArea / 2) - (nLargImg / 2);
                e.Graphics.DrawImage(_oImage, nLeft, nTop);
            }
            // Height of the strip between the working area and the bottom of the primary screen,
            // plus a 10-pixel margin. For example, bounds bottom 1080 and working area bottom 1040
            // give 50.
            int nHeight = System.Windows.Forms.Screen.PrimaryScreen.Bounds.Bottom - System.Windows.Forms.Screen.PrimaryScreen.WorkingArea.Bottom;
            nHeight += 10;
            var oBmpAz = Gesconweb.Properties.Resources.logo100;
            int nSX = oBmpAz.Width;
            int nOrizzPos = CtlMdi.Width - nSX;
            // The logo sits flush with the right edge. With a 100-pixel-tall logo and nHeight 50,
            // its top lies 100 pixels above the client bottom.
            int nVertPos = (CtlMdi.Height) - (oBmpAz.Height / 2 + nHeight);
            oBmpAz.MakeTransparent(Color.White);
            e.Graphics.DrawImage(oBmpAz, nOrizzPos, nVertPos);
            //---
            oLinearBrush.Dispose();
            oFontRomanBig.Dispose();
            oFontArial.Dispose();
            oSolidBrushText.Dispose();
            oSolidBrushOmbra.Dispose();
            // The logo bitmap is disposed here, so each paint reads the resource again.
            oBmpAz.Dispose();
            sf.Dispose();
            //---Draw_CopyRight
            Draw_CopyRight(e);
            //
            CtlMdi.ResumeLayout();
            //
            return;
        }
        //********************************************************************************
        void Draw_CopyRight(PaintEventArgs e)
        {
            string cText;
            SizeF oSizeText;
            // Both lines share one 10-point font and one blue brush, which are disposed at the
            // end.
            var oFont = new Font("Arial", 10, FontStyle.Regular);
            var oSolidBrushBlue = new SolidBrush(Color.FromArgb(0, 0, 255));
            // Each line is drawn only when its text is not empty.
            if (CopyRight1 != "")
            {
                cText = _CopyRight1;
                oSizeText = e.Graphics.MeasureString(cText, oFont);
                var oRect = (RectangleF)CtlMdi.ClientRectangle;
                oRect.X = oRect.Left + 5;
                // Bottom-left placement, 5 pixels in from the left and 5 up from the bottom; the
                // box is given 5 pixels of slack beyond the measured width.
                oRect.Y = oRect.Bottom - (oSizeText.Height + 5);
                oRect.Height = oSizeText.Height;
                oRect.Width = oSizeText.Width + 5;
                e.Graphics.DrawString(cText, oFont, oSolidBrushBlue, oRect);
            }
            if (CopyRight2 != "")
            {
                cText = CopyRight2;
                oSizeText = e.Graphics.MeasureString(cText, oFont);
                var oRect = (RectangleF)CtlMdi.ClientRectangle;
                int nDistanzaDx = 110;
                // The box starts nDistanzaDx plus the text width left of the right edge, and Far
                // alignment puts the text at the box's right end. Example: Right 1000 and text 200
                // wide give X = 690.
                oRect.X = (oRect.Right - nDistanzaDx) - oSizeText.Width;
                oRect.Y = oRect.Bottom - (oSizeText.Height + 5);
                oRect.Height = oSizeText.Height;
                oRect.Width = oSizeText.Width + 5;
                var sfCopyRight2 = new StringFormat();
                sfCopyRight2.Alignment = StringAlignment.Far;
                sfCopyRight2.LineAlignment = StringAlignment.Center;
                e.Graphics.DrawString(cText, oFont, oSolidBrushBlue, oRect, sfCopyRight2);
                sfCopyRight2.Dispose();
            }
            oFont.Dispose();
            oSolidBrushBlue.Dispose();
            return;
        }
    }
}
