/*
 * Averages the last n samples by keeping a running sum beside a RollingList; once the list is
 * full, each new sample replaces the oldest one in the sum. Average is NaN while the list is
 * empty.
 */
using System.Diagnostics.CodeAnalysis;

namespace SelbeRel.TcpConnection
{
	[ExcludeFromCodeCoverage]	// Debug code
	internal class RollingAverage
	{
		private readonly RollingList<float> _rollingList;
		private float _sum;
        
		public RollingAverage(int n)
		{
			_rollingList = new RollingList<float>(n);
			_sum = 0;
		}
        
		public virtual void AddSample(float value)
		{
			_sum = _sum + value - (_rollingList.IsFull ? _rollingList.Oldest : 0);
			_rollingList.Add(value);
		}

		public virtual  float Average => _rollingList.Count > 0 ? _sum / _rollingList.Count : float.NaN;
		public float[] ItemsFast => _rollingList.ItemsFast;
		public float[] ItemsOrdered => _rollingList.ItemsOrdered;
	}
}
