/*
 * Wraps a platform compass service taken from the Xamarin.Forms DependencyService, forwarding
 * start, pause, resume and stop and passing heading and accelerometer callbacks through. A static
 * owner field records which wrapper instance started the sensor last, so a finalized instance
 * stops it only if no later instance took over. The nested filter smooths angles given in radians.
 */
using System;
using System.Collections.Generic;
using BravaLin.Common.Enums;
using Xamarin.Forms;

namespace BravaLin.Models.Core
{
	public class Compass
	{
		private readonly ICompass iCompass = DependencyService.Get<ICompass>();
		public bool IsSupported => iCompass.IsSupported;
		/// <summary>
		/// Ids come from Interlocked.Increment, so the first is 1 and an owner of 0 means no
		/// instance holds the sensor.
		/// </summary>
		private static int nextId;
		private static int owner;
		private readonly int id = System.Threading.Interlocked.Increment(ref nextId);

		public void Start(OnCompassReading onCompass, OnAccelerometerReading onAccelerometer)
		{
			owner = id;
			iCompass.Start(SensorSpeed.Normal, onCompass, onAccelerometer);
		}

		public void Start(SensorSpeed speed, OnCompassReading onCompass, OnAccelerometerReading onAccelerometer)
		{
			owner = id;
			iCompass.Start(speed, onCompass, onAccelerometer);
		}

		public void Pause()
		{
			iCompass.Pause();
		}

		public void Resume()
		{
			iCompass.Resume();
		}

		public void Stop()
		{
			owner = 0;
			iCompass.Stop();
		}

		/// <summary>
		/// The finalizer stops the sensor if this wrapper was the last to start it and Stop was never called.
		/// </summary>
		~Compass()
		{
			if (owner == id)
				Stop();
		}

		public delegate void OnCompassReading(double reading);
		public delegate void OnAccelerometerReading(float[] readings);

		/// <summary>
		/// Averages angles as a circular mean of summed sines and cosines over the last ten
		/// samples, so 3.1 and -3.1 average to about pi rather than 0; with no samples the
		/// divisions are by zero and Average returns NaN.
		/// </summary>
		public class LowPassFilter
		{
			private const int length = 10;
			private readonly Queue<float> history = new Queue<float>(length);
			private float sin;
			private float cos;

			public void Add(float radians)
			{
				sin += (float)Math.Sin(radians);
				cos += (float)Math.Cos(radians);
				history.Enqueue(radians);
				if (history.Count > length)
				{
					var old = history.Dequeue();
					sin -= (float)Math.Sin(old);
					cos -= (float)Math.Cos(old);
				}
			}

			public float Average()
			{
				var count = history.Count;
				return (float)Math.Atan2(sin / count, cos / count);
			}
		}

		public interface ICompass
		{
			bool IsSupported { get; }

			void Start(SensorSpeed speed, OnCompassReading onCompass, OnAccelerometerReading onAccelerometer);
			void Pause();
			void Resume();
			void Stop();
		}
	}
}
