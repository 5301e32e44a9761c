/*
 * Pairs a start and end point for a slide. The constructor leaves cType at zero.
 */
using System.Drawing;

namespace Smart.Common.Lib
{
	public class SlideData
	{
		public Point sPoint { get; set; }

		public Point ePoint { get; set; }

		public int cType { get; set; }

		public SlideData(Point _sPoint, Point _ePoint)
		{
			this.sPoint = _sPoint;
			this.ePoint = _ePoint;
		}
	}
}
