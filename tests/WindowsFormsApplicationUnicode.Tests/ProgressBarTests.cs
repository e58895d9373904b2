using System;
using System.Drawing;
using Analyzer;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace WindowsFormsApplicationUnicode.Tests
{
    public class ProgressBarTests
    {
        private static Bitmap Draw(DiyProcessBar bar)
        {
            Bitmap bmp = new Bitmap(bar.Width, bar.Height);
            bar.DrawToBitmap(bmp, new Rectangle(0, 0, bar.Width, bar.Height));
            return bmp;
        }

        [Fact]
        public void DiyProcessBar_ClampsValue_AndFillsUpToIt()
        {
            DiyProcessBar bar = new DiyProcessBar { Size = new Size(100, 20), ProgressBackColor = Color.Red };
            using (Bitmap bmp = Draw(bar))
                Assert.Equal(Color.Black.ToArgb(), bmp.GetPixel(0, 10).ToArgb());
            bar.Value = 150;
            Assert.Equal(100, bar.Value);
            Assert.Equal("100%", bar.Text);
            bar.Minimum = 10;
            bar.Value = 5;
            Assert.Equal(10, bar.Value);
            bar.Minimum = 0;
            bar.Value = 50;
            Assert.Equal("50%", bar.Text);
            using (Bitmap bmp = Draw(bar))
            {
                Assert.Equal(Color.Red.ToArgb(), bmp.GetPixel(20, 10).ToArgb());
                Assert.NotEqual(Color.Red.ToArgb(), bmp.GetPixel(80, 10).ToArgb());
            }
        }

        [Fact]
        public void MyProgressBar_PaintsShadedFill_AndBorder_ThroughItsPainters()
        {
            MyBorderPainter border = new MyBorderPainter();
            MyProgressBar bar = new MyProgressBar { Size = new Size(100, 20), BorderPainter = border };
            bar.ProgressPainter = new MyProgressPainter { FillColor = Color.Green };
            bar.Value = 50;
            using (Bitmap bmp = Draw(bar))
            {
                Color top = bmp.GetPixel(20, 2), bottom = bmp.GetPixel(20, 17), past = bmp.GetPixel(80, 10);
                Assert.Equal(120f, top.GetHue(), 1);
                Assert.Equal(120f, bottom.GetHue(), 1);
                Assert.True(top.GetBrightness() > bottom.GetBrightness());
                Assert.True(Math.Abs(past.GetHue() - 120f) > 10 || past.GetSaturation() == 0);
                Assert.Equal(Color.Black.ToArgb(), bmp.GetPixel(0, 10).ToArgb());
            }

            border.BorderColor = Color.Red;
            bar.ProgressPainter = new SolidPainter();
            using (Bitmap bmp = Draw(bar))
            {
                Assert.Equal(Color.Red.ToArgb(), bmp.GetPixel(0, 10).ToArgb());
                Assert.Equal(Color.Magenta.ToArgb(), bmp.GetPixel(20, 10).ToArgb());
            }

            bar.Size = new Size(200, 20);
            using (Bitmap bmp = Draw(bar))
                Assert.Equal(Color.Magenta.ToArgb(), bmp.GetPixel(90, 10).ToArgb());

            bar.BorderPainter = null;
            bar.Value = 60;
            using (Bitmap bmp = Draw(bar))
                Assert.Equal(Color.Magenta.ToArgb(), bmp.GetPixel(0, 10).ToArgb());
        }

        private class SolidPainter : IProgressPainter
        {
            public void PaintProgress(Rectangle box, Graphics gr)
            {
                gr.FillRectangle(Brushes.Magenta, box);
            }

            public void Resize(Rectangle box)
            {
            }

            public void Dispose()
            {
            }
        }
    }
}
