/*
 * Converts between RGB colors and hue, saturation, lightness and value. ColorTools builds colors
 * from HSL or HSV inputs in the 0..1 range and then quantizes each channel to a bit depth.
 * Extension reads hue, chroma, saturation and value back from an existing Color. Channel sizes
 * come from bit fields packed into Color_Bit_Depth, which channel_bit_depth unpacks.
 */
using System;
using System.Drawing;

namespace ColorExtension {
	public static class ColorTools {
		#region Color From HSL
		public static Color color_from_hsl(double hue, double saturation, double lightness, Color_Bit_Depth bit_depth = Color_Bit_Depth.R8G8B8) {
			double r, g, b;

			//Constrain hue to [0,360)
			double h = hue % 360.0;
			if (h < 0.0)
				h += 360.0;

			// Zero or negative lightness gives black and zero saturation gives grey, so the chroma
			// math below runs only for colored inputs.
			if (lightness <= 0) {
				r = g = b = 0.0;
			} else if (saturation <= 0) {
				r = g = b = lightness;
			} else {
				double chroma = (1 - Math.Abs((2.0 * lightness) - 1)) * saturation;
				double lightAdd = lightness - chroma / 2.0;
				// Very small offsets snap to zero so that fully dark channels are not rounded up.
				if (lightAdd < 3.9215686274509805e-05) lightAdd = 0.0;
				double brightness = lightAdd + chroma;
				// Example: hue 120, saturation 1 and lightness 0.5 give chroma 1, lightAdd 0,
				// hueSeg 2 and middle 0, so case 2 returns pure green.
				double hueSeg = h / 60.0;
				double middle = chroma * (1 - Math.Abs(hueSeg % 2 - 1));

				switch ((int)Math.Floor(hueSeg)) {
					case 0:
					case 6:
						r = brightness; g = middle + lightAdd; b = lightAdd;
						break;
					case 1:
						r = middle + lightAdd; g = brightness; b = lightAdd;
						break;
					case 2:
						r = lightAdd; g = brightness; b = middle + lightAdd;
						break;
					case 3:
						r = lightAdd; g = middle + lightAdd; b = brightness;
						break;
					case 4:
						r = middle + lightAdd; g = lightAdd; b = brightness;
						break;
					case 5:
					case -1:
						r = brightness; g = lightAdd; b = middle + lightAdd;
						break;
					default:
						r = g = b = lightness;
						break;
				}
			}
			return bit_depth_fixed_color(r, g, b, bit_depth);
		}
		#endregion

		#region Color From HSV
		public static Color color_from_hsv(double hue, double saturation, double value, Color_Bit_Depth bit_depth = Color_Bit_Depth.R8G8B8) {
			// A NaN hue or zero saturation means there is no hue, so all three channels equal the
			// value.
			if (double.IsNaN(hue) || saturation == 0) {
				//Color is a shade of grey
				return bit_depth_fixed_color(value, value, value, bit_depth);
			}

			// Hue is not wrapped, so a hue of 360 or more takes the last branch and a negative hue
			// takes the first. Example: hue 30 with saturation 1 and value 1 gives vs 1, x 0.5 and
			// m 0, which is (1, 0.5, 0).
			hue /= 60.0;
			double vs = value * saturation;
			double x = vs * (1.0 - Math.Abs(hue % 2.0 - 1.0));
			double m = value - vs;

			//Replaces r / 255.0 with r (since the color channel function handles scaling)
			if (hue < 1.0) {
				return bit_depth_fixed_color(vs + m, x + m, m, bit_depth);
			} else if (hue < 2.0) {
				return bit_depth_fixed_color(x + m, vs + m, m, bit_depth);
			} else if (hue < 3.0) {
				return bit_depth_fixed_color(m, vs + m, x + m, bit_depth);
			} else if (hue < 4.0) {
				return bit_depth_fixed_color(m, x + m, vs + m, bit_depth);
			} else if (hue < 5.0) {
				return bit_depth_fixed_color(x + m, m, vs + m, bit_depth);
			}

			return bit_depth_fixed_color(vs + m, m, x + m, bit_depth);
		}
		#endregion

		private static Color bit_depth_fixed_color(double r, double g, double b, Color_Bit_Depth bit_depth) {
			int rSize = channel_bit_depth(bit_depth, Color_Channels.Red);
			int gSize = channel_bit_depth(bit_depth, Color_Channels.Green);
			int bSize = channel_bit_depth(bit_depth, Color_Channels.Blue);

			return Color.FromArgb(ChannelValue(r, rSize), ChannelValue(g, gSize), ChannelValue(b, bSize));
		}

		private static int ChannelValue(double normalValue, int channelSize) {
			// Scales to steps of size-1 and then spreads the steps over 0..255. Example: size 32
			// and input 1 give 31 * 8 = 248.
			double channelDoubleValue = Math.Round(normalValue * (channelSize - 1));
			return Math.Max(0, Math.Min(255, (int)channelDoubleValue * (256 / channelSize)));
		}

		public static int channel_bit_depth(Color_Bit_Depth bit_depth, Color_Channels channel) {
			switch (channel) {
				case Color_Channels.Red:
					// Each channel field stores the bit count minus one, so a field value of n
					// gives 2^(n+1) levels. Green sits 4 bits up and blue 8 bits up.
					return 1 << ((int)(bit_depth & Color_Bit_Depth.R) + 1);
				case Color_Channels.Green:
					return 1 << ((((int)(bit_depth & Color_Bit_Depth.G)) >> 4) + 1);
				case Color_Channels.Blue:
					return 1 << ((((int)(bit_depth & Color_Bit_Depth.B)) >> 8) + 1);
				default:
					return 256;
			}
		}

		public static Color convert_color_bit_depth(Color color, Color_Bit_Depth new_bit_depth, Color_Bit_Depth old_bit_depth) {
			int new_r = channel_bit_depth(new_bit_depth, Color_Channels.Red);
			int new_g = channel_bit_depth(new_bit_depth, Color_Channels.Green);
			int new_b = channel_bit_depth(new_bit_depth, Color_Channels.Blue);
			int new_a = channel_bit_depth(new_bit_depth, Color_Channels.Alpha);

			// Each channel is floored to a multiple of 256/size. Example: with 32 levels the step
			// is 8, so 203 becomes 200.
			return Color.FromArgb(((color.A / (256 / new_a)) * (256 / new_a)),
				((color.R / (256 / new_r)) * (256 / new_r)),
				((color.G / (256 / new_g)) * (256 / new_g)),
				((color.B / (256 / new_b)) * (256 / new_b)));
		}
	}

	public static class Extension {
		#region To HSL
		public static double GetPreciseHue(this Color color) {
			double chroma = GetChroma(color);

			// Greys have no hue and return NaN, which color_from_hsv then treats as grey.
			if (chroma == 0) {
				return double.NaN;
			}
			double value = GetValue(color);

			double hue;
			// The maximum channel is found by comparing each channel with the value, checking red
			// first on ties. Example: (255, 128, 0) gives (128 - 0) / 255 * 60, about 30 degrees.
			if (color.R == Math.Round(value * 255)) {
				hue = (color.G - color.B) / 255.0 / chroma;
			} else if (color.G == Math.Round(value * 255)) {
				hue = 2 + (color.B - color.R) / 255.0 / chroma;
			} else {
				hue = 4 + (color.R - color.G) / 255.0 / chroma;
			}
			hue *= 60;
			// Red-dominant colors with blue above green come out negative and are wrapped.
			// Example: (255, 0, 128) gives -30.1, which becomes 329.9.
			if (hue < 0) {
				hue += 360;
			}
			return hue;
		}

		public static double GetChroma(this Color color) {
			byte max = Math.Max(Math.Max(color.R, color.G), color.B);
			int min = Math.Min(Math.Min(color.R, color.G), color.B);

			return (max - min) / 255.0;
		}

		/// <summary>
		/// This is HSV Saturation.
		/// </summary>
		/// <param name="color"></param>
		/// <returns></returns>
		public static double GetHSVSaturation(this Color color) {
			double r = color.R / 255.0; //rbg values from 0 to 1
			double g = color.G / 255.0;
			double b = color.B / 255.0;

			double maxval = Math.Max(Math.Max(r, g), b); //maximum RGB val
			double minval = Math.Min(Math.Min(r, g), b); //minimum RGB val

			double chroma = maxval - minval; //chroma (grayness of color) value 

			double s;
			if (maxval != 0) {
				s = chroma / maxval; //level 2 saturation
				if (s > 0f) { //Correct wrong saturation level 1-2 (saturation possible but not visible)
					// v is the saturation with the maximum lowered by one step. Example: pure red
					// gives s 1 and v 0.99608, which blend to about 0.99804.
					double v = (maxval - (1.0 / 255.0) - minval) / maxval;
					s = v + 0.501 * (s - v);
				}
			} else
				s = 0f; //level 1 saturation       

			return s;
		}

		//Basic Naive approach without proper bit depth calculation
		//Referenced from https://en.wikipedia.org/wiki/HSL_and_HSV#From_HSV
		public static double GetHSLSaturation(this Color color) {
			double l = color.GetBrightness();

			// Lightness near 0 or 1 makes the divisor almost zero, so those cases return 0.
			if (l < 0.00001 || l > 0.99999) return 0.0;

			return GetChroma(color) / (1 - Math.Abs(2 * l - 1));
		}

		/// <summary>
		/// This is HSV value.
		/// </summary>
		/// <param name="color"></param>
		/// <returns></returns>
		public static float GetValue(this Color color) {
			return Math.Max(Math.Max(color.R, color.G), color.B) / 255f;
		}
		#endregion
	}
}
