using System;
using System.Drawing;
using System.Reflection;
using System.Windows.Forms;
using NUnit.Framework;
using mydll;

namespace Gesconweb.Tests
{
    [TestFixture]
    public class GesconwebTests
    {
        /// <summary>
        /// Program.Main and the Resources properties are not public, so their lookups need these
        /// flags.
        /// </summary>
        private const BindingFlags NonPublicStatic = BindingFlags.NonPublic | BindingFlags.Static;

        //********************************************************************************
        // Runs the paint of the form's MdiClient (Control.OnPaint) on a Bitmap's Graphics the size
        // of its client area; the MdiClient itself is 800x600.
        private static Bitmap PaintMdi(FormGradient oForm)
        {
            oForm.ClientSize = new Size(800, 600);
            // Stays null when the form has no MdiClient child, and the next lines then throw.
            MdiClient oMdi = null;
            foreach (Control oControl in oForm.Controls)
                if (oControl is MdiClient) oMdi = (MdiClient)oControl;
            var oBmp = new Bitmap(oMdi.ClientRectangle.Width, oMdi.ClientRectangle.Height);
            using (var g = Graphics.FromImage(oBmp))
            {
                // OnPaint is protected, so it is fetched with NonPublic and Instance; it raises
                // the Paint event, so any handlers on the MdiClient draw into g instead of the
                // screen.
                MethodInfo onPaint = typeof(Control).GetMethod("OnPaint", BindingFlags.NonPublic | BindingFlags.Instance);
                onPaint.Invoke(oMdi, new object[] { new PaintEventArgs(g, oMdi.ClientRectangle) });
            }
            return oBmp;
        }
        //********************************************************************************
        private static int CountDifferent(Bitmap a, Bitmap b, Rectangle oArea)
        {
            int n = 0;
            // Both bitmaps must cover the whole area, or GetPixel throws; 0 means identical there.
            for (int x = oArea.Left; x < oArea.Right; x++)
                for (int y = oArea.Top; y < oArea.Bottom; y++)
                    if (a.GetPixel(x, y) != b.GetPixel(x, y)) n++;
            return n;
        }
        //********************************************************************************
        private static void AssertNear(Color expected, Color actual)
        {
            // Each channel may differ by up to 8 and alpha is ignored, so an expected (200,0,0)
            // accepts (194,3,0).
            Assert.That(Math.Abs(expected.R - actual.R) <= 8 && Math.Abs(expected.G - actual.G) <= 8 && Math.Abs(expected.B - actual.B) <= 8,
                "expected about " + expected + ", got " + actual);
        }
        //********************************************************************************
        [Test]
        public void StartOpensTheGradientWindowWithTheLogoAndEndsWhenItCloses()
        {
            FormGradient oMain = null;
            EventHandler onIdle = null;
            // The handler removes itself first so that it runs only once, after Main's message
            // loop is waiting.
            onIdle = (s, e) =>
            {
                Application.Idle -= onIdle;
                // Assumes that the form started by Main is the only open form.
                oMain = (FormGradient)Application.OpenForms[0];
                // Closing the main form ends Application.Run, which lets the Invoke below return.
                oMain.Close();
            };
            Application.Idle += onIdle;
            // Blocks inside Main until the idle handler has closed the form.
            typeof(FormGradient).Assembly.GetType("Gesconweb.Program").GetMethod("Main", NonPublicStatic).Invoke(null, null);
            Assert.IsNotNull(oMain.oImage);
            Assert.AreEqual(0, Application.OpenForms.Count);
        }
        //********************************************************************************
        [Test]
        public void GradientRunsFromStartColourAtTheTopToStopColourAtTheBottom()
        {
            var oForm = new FormGradient();
            oForm.GradientColorStart = Color.FromArgb(200, 0, 0);
            oForm.GradientColorStop = Color.FromArgb(0, 0, 200);
            using (Bitmap oBmp = PaintMdi(oForm))
            {
                // The middle column; its first and last rows are the two ends of the gradient.
                int x = oBmp.Width / 2;
                AssertNear(Color.FromArgb(200, 0, 0), oBmp.GetPixel(x, 0));
                AssertNear(Color.FromArgb(0, 0, 200), oBmp.GetPixel(x, oBmp.Height - 1));
            }
        }
        //********************************************************************************
        [Test]
        public void PictureIsCentredWithItsWhiteMadeTransparent()
        {
            // A white 40x40 picture with a red square covering pixels 10 to 29 on both axes.
            var oImage = new Bitmap(40, 40);
            using (var g = Graphics.FromImage(oImage))
            {
                g.Clear(Color.White);
                g.FillRectangle(Brushes.Red, 10, 10, 20, 20);
            }
            var oForm = new FormGradient();
            // Rendered before oImage is set, as the reference for the gradient alone.
            using (Bitmap oPlain = PaintMdi(oForm))
            {
                oForm.oImage = oImage;
                using (Bitmap oBmp = PaintMdi(oForm))
                {
                    // As the form places it: 15 pixels above the true centre.
                    int nLeft = 800 / 2 - 20;
                    // 300 - 20 - 15 = 265, so the picture covers rows 265 to 304 and columns 380
                    // to 419.
                    int nTop = 600 / 2 - 20 - 15;
                    // Opposite corners of the red square: (390,275) and (409,294).
                    Assert.AreEqual(Color.Red.ToArgb(), oBmp.GetPixel(nLeft + 10, nTop + 10).ToArgb());
                    Assert.AreEqual(Color.Red.ToArgb(), oBmp.GetPixel(nLeft + 29, nTop + 29).ToArgb());
                    Assert.AreEqual(0, CountDifferent(oPlain, oBmp, new Rectangle(nLeft, nTop, 40, 10)), "white border shows the gradient");
                    Assert.AreEqual(0, CountDifferent(oPlain, oBmp, new Rectangle(nLeft, nTop + 30, 40, 10)), "white border shows the gradient");
                }
            }
        }
        //********************************************************************************
        [Test]
        public void CopyRightLineIsLeftOutWhenEmpty()
        {
            var oForm = new FormGradient();
            using (Bitmap oBoth = PaintMdi(oForm))
            {
                oForm.CopyRight1 = "";
                using (Bitmap oNoFirst = PaintMdi(oForm))
                {
                    oForm.CopyRight2 = "";
                    using (Bitmap oNone = PaintMdi(oForm))
                    {
                        // Bottom-left and bottom-right bands where the two lines are expected,
                        // e.g. oLeft spans rows 540 to 594.
                        var oLeft = new Rectangle(0, oNone.Height - 60, 250, 55);
                        var oRight = new Rectangle(oNone.Width - 400, oNone.Height - 40, 280, 35);
                        Assert.Greater(CountDifferent(oBoth, oNone, oLeft), 0, "CopyRight1 drawn at the bottom left");
                        Assert.AreEqual(0, CountDifferent(oNoFirst, oNone, oLeft), "CopyRight1 left out");
                        Assert.Greater(CountDifferent(oNoFirst, oNone, oRight), 0, "CopyRight2 still drawn at the bottom right");
                    }
                }
            }
        }
        //********************************************************************************
        [Test]
        public void EveryResourceBitmapLoads()
        {
            // Looked up by name because the Resources class is not public.
            Type oResources = typeof(FormGradient).Assembly.GetType("Gesconweb.Properties.Resources");
            int n = 0;
            foreach (PropertyInfo oProperty in oResources.GetProperties(NonPublicStatic))
            {
                if (oProperty.PropertyType != typeof(Bitmap)) continue;
                // Reading the property loads the bitmap; a null fails with the property's name.
                Assert.IsNotNull(oProperty.GetValue(null, null), oProperty.Name);
                n++;
            }
            // Counts only bitmap properties, so adding or removing a bitmap resource changes this
            // expected number.
            Assert.AreEqual(17, n);
        }
    }
}
