/*
 * Carries slide parameters: start and end positions as ints and as Points, a time, a speed and an
 * orientation.
 */
using System.Drawing;

namespace Smart.Common.Lib
{
	public class SmoothSlideData
	{
		public int sPotisionXY { get; set; }

		public int ePotisionXY { get; set; }

		public uint sildeTime { get; set; }

		public double sildeSpeed { get; set; }

		public Point ePoint { get; set; }

		public Point sPoint { get; set; }

		public int cType { get; set; }

		public EnumSlideOrient slideOrient { get; set; }

		/// <summary>
		/// Sets every property but cType, which stays zero. Note the end point comes before the
		/// start point.
		/// </summary>
		public SmoothSlideData(int _sPotisionXY, int _ePotisionXY, uint _sildeTime, double _sildeSpeed, Point _ePoint, Point _sPoint, EnumSlideOrient _slideOrient)
		{
			this.sPotisionXY = _sPotisionXY;
			this.ePotisionXY = _ePotisionXY;
			this.sildeTime = _sildeTime;
			this.sildeSpeed = _sildeSpeed;
			this.ePoint = _ePoint;
			this.sPoint = _sPoint;
			this.slideOrient = _slideOrient;
		}
	}
}
