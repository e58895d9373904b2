using System.Drawing;
using System.ComponentModel;

namespace Analyzer
{
    public class MyBorderPainter : System.ComponentModel.Component, IProgressBorderPainter
    {
        private Color borderColor = Color.Black;
        private int borderWidth = 1;

        #region 属性

        /// <summary>
        /// 得到或设置边框颜色
        /// </summary>
        [Browsable(true)]
        [Description("边框颜色")]
        [Category("Custom")]
        public Color BorderColor
        {
            get
            {
                return borderColor;
            }
            set
            {
                borderColor = value;
            }
        }

        /// <summary>
        /// 得到或设置边框宽度
        /// </summary>
        [Browsable(true)]
        [Description("边框宽度")]
        [Category("Custom")]
        public int BorderWidth
        {
            get
            {
                return borderWidth;
            }
            set
            {
                borderWidth = value;
            }
        }

        #endregion

        /// <summary>
        /// 绘制边框
        /// </summary>
        /// <param name="box"></param>
        /// <param name="g"></param>
        public void PaintBorder(Rectangle box, Graphics g)
        {
            using (Pen pen = new Pen(BorderColor, BorderWidth))
            {
                g.DrawRectangle(pen, box);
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
