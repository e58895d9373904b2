/*
 * Contract for painting progress into a rectangle; Resize supplies new bounds.
 */
#region

using System;
using System.Drawing;

#endregion

namespace Analyzer {
	public interface IProgressPainter : IDisposable {
		void PaintProgress(Rectangle box, Graphics gr);
		void Resize(Rectangle box);
	}
}
