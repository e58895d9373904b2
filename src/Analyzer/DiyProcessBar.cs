/*
 * A self-painted Windows Forms progress bar that keeps a minimum, maximum and current value. It
 * draws a filled rectangle for the progress, optional centred percent text and a border. Every
 * change to Minimum, Maximum or Value goes through the Value setter. That setter clamps the value,
 * rewrites Text as a percentage and calls InitBox to recompute the rectangles used for painting.
 * OnResize also calls InitBox, because the rectangles depend on the client size. PaintProgress,
 * PaintBorder and InitBox are virtual, so a derived bar can replace the drawing and the layout.
 */
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace Analyzer
{
    public class DiyProcessBar : Control
    {
        /// <summary>
        /// The Minimum and Maximum setters keep min no greater than max, and Value clamps val into
        /// that range.
        /// </summary>
        protected int max = 100;
        protected int min = 0;
        protected int val = 0;
        protected int step = 1;
        protected int borderWidth = 1;
        protected int progressPadding = 0;
        protected Color progressBackColor = Color.Blue;
        protected Color borderColor = Color.Black;

        protected bool showPercent = false;

        /// <summary>
        /// Rectangles in client coordinates that InitBox recomputes and the paint methods read.
        /// </summary>
        protected Rectangle borderbox;
        protected Rectangle progressbox;
        protected Rectangle backbox;

        /// <summary>
        /// Constructor. Sets styles
        /// </summary>
        public DiyProcessBar()
        {
            // The control paints everything itself in OnPaint, skips the separate background
            // erase, and draws through a back buffer so repaints do not flicker.
            SetStyle( ControlStyles.UserPaint |
            ControlStyles.AllPaintingInWmPaint |
            ControlStyles.OptimizedDoubleBuffer, true );
        }

        #region properties

        /// <summary>
        /// 获取或设置Padding
        /// </summary>
        [Browsable(true)]
        [Description("获取或设置Padding")]
        [Category("Custom")]
        public int ProgressPadding
        {
            get { return progressPadding; }
            // Negative padding is stored as 0.
            set { progressPadding = ( value > 0 ) ? value : 0; }
        }

        /// <summary>
        /// 获取或设置最小值
        /// </summary>
        [Browsable( true )]
        [Description( "获取或设置最小值" )]
        [Category( "Custom" )]
        public int Minimum
        {
            get
            {
                return min;
            }
            set
            {
                // A negative minimum becomes 0, and a minimum above the maximum pushes the maximum
                // up to it, so the range cannot invert.
                if( value < 0 )
                    value = 0;
                if( max < value )
                    max = value;
                min = value;
                if( val < min )
                    val = min;
                // Going through Value re-clamps val and refreshes Text and the boxes for the new
                // range.
                Value = val;

                Invalidate();
            }
        }

        /// <summary>
        /// 获取或设置最大值
        /// </summary>
        [Browsable( true )]
        [Description("获取或设置最大值")]
        [Category( "Custom" )]
        public int Maximum
        {
            get
            {
                return max;
            }
            set
            {
                // A maximum below the minimum drags the minimum down to it; this path has no zero
                // floor, so a maximum of -5 makes min -5 as well.
                if( value < min )
                    min = value;
                max = value;
                if( val > max )
                    val = max;
                Value = val;
                Invalidate();
            }
        }

        /// <summary>
        /// 获取或设置当前值
        /// </summary>
        [Browsable( true )]
        [Category( "Custom" )]
        [Description( "获取或设置当前值" )]
        public int Value
        {
            get
            {
                return val;
            }
            set
            {

                // Clamps into [min, max]; with the range 0..100, setting 150 stores 100 and
                // setting -3 stores 0.
                val = value < min ? min : ( value > max ? max : value );
                // When max equals min the percentage is 0, which avoids dividing by zero. For
                // example, val 1 in 0..3 gives 0.333, and the format shows it with no decimals as
                // "33%".
                float percent = ( max == min ) ? 0 : (float)( val - min ) / ( max - min );
                Text = string.Format( "{0}%",(percent*100).ToString("0.")  );
                // InitBox must run before Invalidate so that the repaint uses the new progress
                // width.
                InitBox();
                Invalidate();
            }
        }

        /// <summary>
        /// 获取或设置背景颜色
        /// </summary>
        [Browsable( true )]
        [Category( "Custom" )]
        [Description( "获取或设置背景颜色" )]
        public Color ProgressBackColor
        {
            get { return progressBackColor; }
            set
            {
                progressBackColor = value;

                Invalidate();
            }
        }

        /// <summary>
        /// 获取或设置是否显示百分比
        /// </summary>
        [Browsable( true )]
        [Category( "Custom" )]
        [Description( "获取或设置是否显示百分比" )]
        public bool ShowPercent
        {
            get { return showPercent; }
            set
            {
                showPercent = value;
                Invalidate();
            }
        }

        /// <summary>
        /// 获取或设置Step
        /// </summary>
        [Browsable( true )]
        [Category( "Custom" )]
        [Description( "获取或设置Step" )]
        public int Step
        {
            get { return step; }
            set
            {
                // Only 1 through max is accepted; 0, negative values or values above max reset the
                // step to 1.
                if( value > 0 && value <= max )
                {
                    step = value;
                }
                else
                {
                    step = 1;
                }
                Invalidate();
            }
        }


        /// <summary>
        /// 获取或设置边框宽度
        /// </summary>
        [Browsable( true )]
        [Category( "Custom" )]
        [Description( "获取或设置边框宽度" )]
        public int BorderWidth
        {
            get
            {
                return borderWidth;
            }
            set
            {
                // This only stores the width. The pen uses it on the next paint, but borderbox and
                // progressbox keep the old width until InitBox runs on a resize or a value change.
                borderWidth = value;
            }
        }

        /// <summary>
        /// 获取或设置边框颜色
        /// </summary>
        [Browsable( true )]
        [Category( "Custom" )]
        [Description( "获取或设置边框颜色" )]
        public System.Drawing.Color BorderColor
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

        #endregion
        /// <summary>
        /// Paints this progress bar's progress
        /// </summary>
        /// <param name="g"></param>
        protected virtual void PaintProgress( Graphics g )
        {
            using( SolidBrush sb = new SolidBrush( progressBackColor ) )
 {
                g.FillRectangle( sb, progressbox );
            }
        }

        /// <summary>
        /// Paints this progress bar's border
        /// </summary>
        /// <param name="g"></param>
        protected virtual void PaintBorder( Graphics g )
        {
            using( Pen pen = new Pen( BorderColor, BorderWidth ) )
            {
                g.DrawRectangle( pen, borderbox );
            }
        }

        protected void PaintText( Graphics g )
        {
            if( showPercent)
            {
                // Measures Text, limited to the control width, and builds a rectangle of that size
                // centred on the control's midpoint. Width / 2 is integer division, so a width of
                // 201 centres at 100.
                SizeF size = g.MeasureString( Text, this.Font, Width, StringFormat.GenericDefault );

                float w = size.Width / 2;
                float h = size.Height / 2;

                float x = Width / 2;
                float y = Height / 2;

                // Always drawn with a black brush, whatever ForeColor is.
                g.DrawString( this.Text, this.Font, Brushes.Black, RectangleF.FromLTRB( x - w, y - h, x + w, y + h ) );

            }
        }

        /// <summary>
        /// Handles OnPaint event
        /// </summary>
        /// <param name="e"></param>
        protected override void OnPaint( PaintEventArgs e )
        {
            base.OnPaint( e );

            Graphics g = e.Graphics;

            // The fill is drawn first, then the text, then the border, so the text sits over the
            // fill and the border lies on top of both.
            PaintProgress( g );

            PaintText( g );

            PaintBorder( g );
        }

        /// <summary>
        /// Handles OnResize event
        /// </summary>
        /// <param name="e"></param>
        protected override void OnResize( System.EventArgs e )
        {
            base.OnResize( e );
            // The boxes are derived from ClientRectangle, so they are rebuilt before the repaint.
            InitBox();
            Invalidate();
        }

        protected virtual void InitBox()
        {
            Rectangle rec = this.ClientRectangle;

            // A 1-pixel pen in DrawRectangle covers width+1 by height+1 pixels, so odd border
            // widths use a box one pixel smaller to stay inside the client area. Even widths use
            // the full client rectangle.
            borderbox = ( BorderWidth % 2 == 0 ) ? rec :
                new Rectangle( 0, 0, Width - 1, Height - 1 );

            #region set progressbox

            // The box is inset by padding plus border on every side. For a 200x20 control with
            // padding 0, border 1 and value 50 of 0..100, the box is X=1, Y=1, W=100-2=98, H=18.
            // At 0% the width comes out as -2.
            float percent = ( max == min ) ? 0 : (float)( val - min ) / ( max - min );
            rec.X = rec.X + this.ProgressPadding+BorderWidth;
            rec.Y = rec.Y + this.ProgressPadding + BorderWidth;
            rec.Width = (int)(rec.Width * percent)-(ProgressPadding+BorderWidth)*2;
            rec.Height = rec.Height - ( ProgressPadding + BorderWidth ) * 2;

            progressbox = rec;

            #endregion

        }


    }
}
