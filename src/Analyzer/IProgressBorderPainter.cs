/*
 * Contract for drawing a progress bar's border inside a rectangle, releasing resources on Dispose.
 */
#region

using System;
using System.Drawing;

#endregion

namespace Analyzer {
	public interface IProgressBorderPainter: IDisposable {
		Color BorderColor { get; set; }
		int  BorderWidth { get; set; }
		void PaintBorder(Rectangle box, Graphics gr);
		void Resize(Rectangle box);
	}
}
