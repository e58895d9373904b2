/*
 * A component that paints the progress rectangle of MyProgressBar. It builds an HSV object from
 * its FillColor and has that object draw into the given box. Resize does nothing, so painting
 * depends only on the box passed to each call.
 */
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using System.ComponentModel;

namespace Analyzer
{
    public class MyProgressPainter : System.ComponentModel.Component, IProgressPainter
    {
        /// <summary>
        /// If FillColor is never set, it stays at default(Color), which is Color.Empty.
        /// </summary>
        private Color fillColor;

        #region 属性

        /// <summary>
        /// 得到或设置扩充颜色
        /// </summary>
        [Browsable(true)]
        [Description("填充颜色")]
        [Category("Custom")]
        public Color FillColor
        {
            get
            {
                return fillColor;
            }
            set
            {
                fillColor = value;
            }
        }

        #endregion

        /// <summary>
        /// 绘制进度条
        /// </summary>
        /// <param name="box"></param>
        /// <param name="g"></param>
        public void PaintProgress(Rectangle box, Graphics g)
        {
            // Progress boxes of zero or negative width, which occur at low percentages, are
            // skipped.
            if (box.Width > 0)
            {
                HSV hsv = new HSV(FillColor);             
                hsv.DrawImg(box,g);
            }

        }


        /// <summary>
        /// 必须有此method
        /// </summary>
        /// <param name="box"></param>
        public void Resize(Rectangle box)
        {

        }

    }
}
