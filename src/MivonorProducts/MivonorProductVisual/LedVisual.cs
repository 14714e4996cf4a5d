/*
 * A PictureBox shows an LED by swapping between four image resources, one for each LED_COLOR.
 * SetColor stores the colour, starts or stops an optional blink timer and shows the colour at
 * once. SetTempColor only changes the image. Each timer tick alternates between the black image
 * and the stored colour. EnableBlink must run before SetColor for blinking to start, and the timer
 * is closed when the control's handle is destroyed.
 */
namespace PrisaTia.MivonorProducts.MivonorProductVisual
{
	using System;
	using System.Drawing;
	using System.Windows.Forms;
	using System.Timers;
	using Timer = System.Timers.Timer;

	internal class LedVisual : PictureBox
	{
		public enum LED_COLOR
		{
			NONE = 0,
			RED = 1,
			GREEN = 2,
			ORANGE = 3
		}


		private bool		hide_led;
		private LED_COLOR	color;
		private Timer		led_timer;


		public LedVisual()
		{
			InitializeComponent();
		}


		public void EnableBlink(double blink_time_ms)
		{
			// The timer is created stopped; it starts on the next SetColor call with a colour
			// other than NONE.
			led_timer = new Timer(blink_time_ms);
			// Ticks are raised on this control's UI thread, where the image may be changed.
			led_timer.SynchronizingObject = this;
			led_timer.Elapsed += new ElapsedEventHandler(timer_event);
		}


		protected override void OnHandleDestroyed(EventArgs e)
		{
			if (led_timer != null)
			{
				led_timer.Close();
				led_timer = null;
			}

			base.OnHandleDestroyed(e);
		}


		/// <summary>
		/// With RED stored and hide_led false, the first tick shows red again (SetColor already
		/// showed it) and the second shows black. Visible blinking therefore begins one interval
		/// after SetColor.
		/// </summary>
		public void timer_event(object obj, ElapsedEventArgs args)
		{
			if (color == LED_COLOR.NONE)
			{
				// Don't do anything.
			}
			else if (hide_led)
			{
				SetTempColor(LED_COLOR.NONE);
				hide_led = false;
			}
			else
			{
				SetTempColor(color);
				hide_led = true;
			}
		}


		public void SetColor(LED_COLOR col)
		{
			color = col;

			if (led_timer != null)
			{
				if (col == LED_COLOR.NONE)
					led_timer.Stop();
				else
					led_timer.Start();
			}

			SetTempColor(col);
		}


		/// <summary>
		/// Does not touch the stored colour or the timer, so a running blink overwrites this image
		/// on its next tick.
		/// </summary>
		public void SetTempColor(LED_COLOR col)
		{
			switch (col)
			{
				case LED_COLOR.NONE:
					Image = PrisaTia.Properties.Resources.led_black;
					break;

				case LED_COLOR.RED:
					Image = PrisaTia.Properties.Resources.led_red;
					break;

				case LED_COLOR.GREEN:
					Image = PrisaTia.Properties.Resources.led_green;
					break;

				case LED_COLOR.ORANGE:
					Image = PrisaTia.Properties.Resources.led_orange;
					break;
			}
		}
		private void InitializeComponent()
		{
			SetColor(LED_COLOR.NONE);
		}
	}
}
