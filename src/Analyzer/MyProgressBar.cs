/*
 * A progress bar that hands its drawing to two pluggable painter objects: one fills the progress
 * rectangle and one draws the border. The constructor installs default painters, and the
 * properties let them be swapped, repainting each time. InitBox is overridden so that the border
 * width comes from the border painter instead of the BorderWidth property. A null painter means
 * nothing of that kind is drawn, and a null border painter also counts as zero border width.
 * Because the base class calls the virtual InitBox from Value and OnResize, this layout is the one
 * used for every update.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using System.ComponentModel;

namespace Analyzer
{
    public class MyProgressBar : DiyProcessBar
    {
        #region 数据成员

        protected IProgressPainter progresspainter;
        protected IProgressBorderPainter borderpainter;

        #endregion

        #region 构造函数、析构函数

        public MyProgressBar()
        {
            // The defaults ensure that a freshly created bar paints without any set-up.
            this.progresspainter = new MyProgressPainter();
            this.borderpainter = new MyBorderPainter();

        }

        protected override void Dispose(bool disposing)
        {
            base.Dispose(disposing);
        }

        #endregion

        #region 属性

        /// <summary>
        /// 得到或设置绘制进度条颜色
        /// </summary>
        [Browsable(true)]
        [Category("Painters"),
        Description("Paints this progress bar's progress")]
        public IProgressPainter ProgressPainter
        {
            get
            {
                return progresspainter;
            }
            set
            {
                progresspainter = value;
                this.Invalidate();
            }
        }

        /// <summary>
        /// 得到或设置绘制边框
        /// </summary>
        [Browsable(true)]
        [Category("Painters"),
        Description("Paints this progress bar's border")]
        public IProgressBorderPainter BorderPainter
        {
            get
            {
                return borderpainter;
            }
            set
            {
                borderpainter = value;
                this.Invalidate();
            }
        }

        #endregion
        #region 委托

        /// <summary>
        /// 改变控件大小
        /// </summary>
        /// <param name="e"></param>
        protected override void OnResize(EventArgs e)
        {
            // The base OnResize runs the overriding InitBox, so borderbox is already current when
            // the painters receive it.
            base.OnResize(e);
            if (progresspainter != null)
                this.progresspainter.Resize(this.borderbox);
            if (borderpainter != null)
                this.borderpainter.Resize(this.borderbox);

        }

        /// <summary>
        /// 绘制进度条
        /// </summary>
        /// <param name="g"></param>
        protected override void PaintProgress(Graphics g)
        {
            if (this.progresspainter != null)
                this.progresspainter.PaintProgress(this.progressbox, g);
        }

        /// <summary>
        /// 绘制边框
        /// </summary>
        /// <param name="g"></param>
        protected override void PaintBorder(Graphics g)
        {
            if (this.borderpainter != null)
                this.borderpainter.PaintBorder(this.borderbox, g);
        }

        protected override void InitBox()
        {
            Rectangle rec = this.ClientRectangle;

            // A null border painter counts as zero width, so the progress box then extends to the
            // padding edge.
            int borderWidth = ( this.borderpainter != null ) ? this.borderpainter.BorderWidth : 0;

            borderbox = ( borderWidth % 2 == 0 ) ? rec :
                new Rectangle( 0, 0, Width - 1, Height - 1 );

            #region set backbox

            // Inset by padding+1 on each side. For a 200x20 control with padding 0, this gives (1,
            // 1, 198, 18).
            backbox = new Rectangle( ProgressPadding + 1, ProgressPadding + 1, Width - 2 * ( ProgressPadding + 1 ), Height - 2 * ( ProgressPadding + 1 ) );

            #endregion

            #region set progressbox

            float percent = ( max == min ) ? 0 : (float)( val - min ) / ( max - min );
            // This is the same layout as the base class, with the painter's border width in place
            // of BorderWidth.
            rec.X = rec.X + this.ProgressPadding + borderWidth;
            rec.Y = rec.Y + this.ProgressPadding + borderWidth;
            rec.Width = (int)( rec.Width * percent ) - ( ProgressPadding + borderWidth ) * 2;
            rec.Height = rec.Height - ( ProgressPadding + borderWidth ) * 2;

            progressbox = rec;

            #endregion



        }

        #endregion

    }
}
