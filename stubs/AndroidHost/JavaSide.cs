/*
 * Stand-in for the Java side: the Java palette library (Palette, Palette$Builder, Palette$Swatch,
 * Target) and the Java objects the runtime stand-in hands around. It is not that library: the
 * quantization, the target ranges and the scoring are plain ones of this stand-in, computed from
 * the pixels or swatches given. Methods carry their Java names so that JNIEnv can find them.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;

using Android.Runtime;

namespace AndroidHost {
	sealed record JavaClass (string Name);

	sealed record JavaMethod (string Name, string Signature);

	// The Java object behind a managed object; JNIEnv forwards calls on it to the managed peer.
	sealed class JavaPeer { }

	[Register ("android/graphics/Bitmap")]
	sealed class JavaBitmap {
		public readonly int[] Pixels;
		public readonly int Width, Height;

		public JavaBitmap (int[] pixels, int width, int height)
		{
			Pixels = (int[]) pixels.Clone ();
			Width = width;
			Height = height;
		}
	}

	[Register ("android/os/AsyncTask")]
	sealed class JavaAsyncTask {
		public readonly Task Task;

		public JavaAsyncTask (Task task) { Task = task; }
	}

	static class Colors {
		public static float[] ToHsl (int rgb)
		{
			float r = ((rgb >> 16) & 0xFF) / 255f, g = ((rgb >> 8) & 0xFF) / 255f, b = (rgb & 0xFF) / 255f;
			float max = Math.Max (r, Math.Max (g, b)), min = Math.Min (r, Math.Min (g, b)), d = max - min;
			float l = (max + min) / 2, h = 0, s = 0;
			if (d > 0) {
				s = d / (1 - Math.Abs (2 * l - 1));
				if (max == r)
					h = ((g - b) / d % 6 + 6) % 6;
				else if (max == g)
					h = (b - r) / d + 2;
				else
					h = (r - g) / d + 4;
				h *= 60;
			}
			return new [] { h, Math.Min (s, 1f), l };
		}

		static double Luminance (int rgb)
		{
			double Channel (int c)
			{
				double v = c / 255.0;
				return v <= 0.03928 ? v / 12.92 : Math.Pow ((v + 0.055) / 1.055, 2.4);
			}
			return 0.2126 * Channel ((rgb >> 16) & 0xFF) + 0.7152 * Channel ((rgb >> 8) & 0xFF) + 0.0722 * Channel (rgb & 0xFF);
		}

		static double Contrast (int a, int b)
		{
			double la = Luminance (a), lb = Luminance (b);
			return (Math.Max (la, lb) + 0.05) / (Math.Min (la, lb) + 0.05);
		}

		// White or black, whichever contrasts more, with the least alpha that reaches the ratio
		// over the background (opaque when none does).
		public static int TextColor (int background, double ratio)
		{
			int text = Contrast (background, 0xFFFFFF) >= Contrast (background, 0) ? 0xFFFFFF : 0;
			for (int alpha = 0; alpha < 255; alpha++) {
				int blended = 0;
				for (int shift = 0; shift <= 16; shift += 8) {
					int t = (text >> shift) & 0xFF, bg = (background >> shift) & 0xFF;
					blended |= ((t * alpha + bg * (255 - alpha)) / 255) << shift;
				}
				if (Contrast (blended, background) >= ratio)
					return alpha << 24 | text;
			}
			return unchecked ((int) 0xFF000000) | text;
		}
	}

	[Register ("android/support/v7/graphics/Palette$Swatch")]
	sealed class JavaSwatch {
		readonly int rgb, population;
		readonly float[] hsl;

		public JavaSwatch (int color, int population)
		{
			rgb = color;
			this.population = population;
			hsl = Colors.ToHsl (color);
		}

		public int getRgb () { return rgb; }
		public int getPopulation () { return population; }
		public float[] getHsl () { return (float[]) hsl.Clone (); }
		public int getTitleTextColor () { return Colors.TextColor (rgb, 3.0); }
		public int getBodyTextColor () { return Colors.TextColor (rgb, 4.5); }
	}

	[Register ("android/support/v7/graphics/Target")]
	sealed class JavaTarget {
		static readonly float[] Vivid = { 0.35f, 1f, 1f }, Dull = { 0f, 0.3f, 0.4f };
		static readonly float[] Light = { 0.55f, 0.75f, 1f }, Normal = { 0.3f, 0.5f, 0.7f }, Dark = { 0f, 0.25f, 0.45f };

		// In the order of the Palette getters: vibrant, light vibrant, dark vibrant, muted,
		// light muted, dark muted.
		public static readonly JavaTarget[] Defaults = {
			new JavaTarget (Vivid, Normal), new JavaTarget (Vivid, Light), new JavaTarget (Vivid, Dark),
			new JavaTarget (Dull, Normal), new JavaTarget (Dull, Light), new JavaTarget (Dull, Dark),
		};

		readonly float[] saturation, lightness;

		JavaTarget (float[] saturation, float[] lightness)
		{
			this.saturation = saturation;
			this.lightness = lightness;
		}

		public bool Fits (float[] hsl)
		{
			return hsl [1] >= saturation [0] && hsl [1] <= saturation [2] && hsl [2] >= lightness [0] && hsl [2] <= lightness [2];
		}

		/// <summary>
		/// The weights here are 0.25 for saturation, 0.5 for lightness and 0.25 for population.
		/// Android's Target weighs them 0.24, 0.52 and 0.24.
		/// </summary>
		public double Score (float[] hsl, int population, int maxPopulation)
		{
			return 0.25 * (1 - Math.Abs (hsl [1] - saturation [1])) + 0.5 * (1 - Math.Abs (hsl [2] - lightness [1]))
				+ 0.25 * population / maxPopulation;
		}
	}

	[Register ("android/support/v7/graphics/Palette$Builder")]
	sealed class JavaBuilder {
		readonly JavaBitmap bitmap;
		readonly List<JavaSwatch> swatches;
		/// <summary>
		/// Starts with no filter. Android's Palette.Builder starts with a default filter that drops
		/// colours close to black or white, so here such colours stay in the palette unless the
		/// caller adds a filter.
		/// </summary>
		readonly List<object> filters = new List<object> ();
		readonly List<JavaTarget> targets = new List<JavaTarget> (JavaTarget.Defaults);
		/// <summary>
		/// The default area limit is 10000 pixels; Android's Palette.Builder uses 112 x 112, which
		/// is 12544.
		/// </summary>
		int maxColors = 16, resizeArea = 10000, resizeMaxDimension = -1;
		int[] region;

		public JavaBuilder (JavaBitmap bitmap) { this.bitmap = bitmap; }

		public JavaBuilder (List<object> swatches) { this.swatches = swatches.Cast<JavaSwatch> ().ToList (); }

		public JavaBuilder addFilter (object filter) { filters.Add (filter); return this; }
		public JavaBuilder clearFilters () { filters.Clear (); return this; }
		public JavaBuilder addTarget (JavaTarget target) { targets.Add (target); return this; }
		public JavaBuilder clearTargets () { targets.Clear (); return this; }
		public JavaBuilder maximumColorCount (int colors) { maxColors = colors; return this; }
		public JavaBuilder resizeBitmapArea (int area) { resizeArea = area; resizeMaxDimension = -1; return this; }
		public JavaBuilder resizeBitmapSize (int maxDimension) { resizeMaxDimension = maxDimension; resizeArea = -1; return this; }
		public JavaBuilder setRegion (int left, int top, int right, int bottom) { region = new [] { left, top, right, bottom }; return this; }
		public JavaBuilder clearRegion () { region = null; return this; }

		public JavaPalette generate ()
		{
			return new JavaPalette (swatches ?? Quantize (), targets);
		}

		public JavaAsyncTask generate (object listener)
		{
			// Calls onGenerated on a thread-pool thread. Android's AsyncTask delivers the result
			// on the main thread.
			return new JavaAsyncTask (Task.Run (() => JNIEnv.Call (listener, listener.GetType (), "onGenerated", "(Landroid/support/v7/graphics/Palette;)V", generate ())));
		}

		// The region's pixels, scaled down by nearest neighbour to fit the area or size limit.
		IEnumerable<int> Pixels ()
		{
			int left = 0, top = 0, width = bitmap.Width, height = bitmap.Height;
			if (region != null) {
				left = region [0];
				top = region [1];
				width = region [2] - left;
				height = region [3] - top;
			}
			double scale = 1;
			if (resizeArea > 0 && width * height > resizeArea)
				scale = Math.Sqrt ((double) resizeArea / (width * height));
			else if (resizeMaxDimension > 0 && Math.Max (width, height) > resizeMaxDimension)
				scale = (double) resizeMaxDimension / Math.Max (width, height);
			int w = Math.Max (1, (int) (width * scale)), h = Math.Max (1, (int) (height * scale));
			for (int y = 0; y < h; y++)
				for (int x = 0; x < w; x++)
					yield return bitmap.Pixels [(top + y * height / h) * bitmap.Width + left + x * width / w];
		}

		// Colours are counted in 5-bit boxes; those a filter rejects are dropped, then the box
		// with the widest channel is split at its population median until maxColors remain.
		List<JavaSwatch> Quantize ()
		{
			var counts = new Dictionary<int, long[]> ();
			foreach (int pixel in Pixels ()) {
				int key = ((pixel >> 19) & 0x1F) << 10 | ((pixel >> 11) & 0x1F) << 5 | ((pixel >> 3) & 0x1F);
				if (!counts.TryGetValue (key, out long[] sums))
					counts [key] = sums = new long [4];
				sums [0]++;
				sums [1] += (pixel >> 16) & 0xFF;
				sums [2] += (pixel >> 8) & 0xFF;
				sums [3] += pixel & 0xFF;
			}
			var colors = counts.Values.Select (s => new long[] { s [0], s [1] / s [0], s [2] / s [0], s [3] / s [0] })
				.Where (c => Allowed (Average (new [] { c })))
				.ToList ();
			var boxes = new List<List<long[]>> ();
			if (colors.Count > 0)
				boxes.Add (colors);
			while (boxes.Count < maxColors) {
				var box = boxes.Where (b => b.Count > 1).OrderByDescending (Range).FirstOrDefault ();
				if (box == null)
					break;
				int channel = Enumerable.Range (1, 3).OrderByDescending (c => Spread (box, c)).First ();
				box.Sort ((a, b) => a [channel].CompareTo (b [channel]));
				long half = box.Sum (s => s [0]) / 2, seen = box [0] [0];
				int split = 1;
				while (split < box.Count - 1 && seen < half)
					seen += box [split++] [0];
				boxes.Remove (box);
				boxes.Add (box.Take (split).ToList ());
				boxes.Add (box.Skip (split).ToList ());
			}
			return boxes.Select (b => new JavaSwatch (Average (b), (int) b.Sum (s => s [0]))).ToList ();
		}

		bool Allowed (int rgb)
		{
			return filters.All (f => (bool) JNIEnv.Call (f, f.GetType (), "isAllowed", "(I[F)Z", rgb, Colors.ToHsl (rgb)));
		}

		static long Spread (List<long[]> box, int channel)
		{
			return box.Max (s => s [channel]) - box.Min (s => s [channel]);
		}

		static long Range (List<long[]> box)
		{
			return Enumerable.Range (1, 3).Max (c => Spread (box, c));
		}

		// Population-weighted mean colour of entries { population, r, g, b }.
		static int Average (IEnumerable<long[]> entries)
		{
			long n = 0, r = 0, g = 0, b = 0;
			foreach (long[] s in entries) {
				n += s [0];
				r += s [0] * s [1];
				g += s [0] * s [2];
				b += s [0] * s [3];
			}
			return unchecked ((int) 0xFF000000) | (int) (r / n) << 16 | (int) (g / n) << 8 | (int) (b / n);
		}
	}

	[Register ("android/support/v7/graphics/Palette")]
	sealed class JavaPalette {
		readonly List<JavaSwatch> swatches;
		readonly List<JavaTarget> targets;
		readonly Dictionary<JavaTarget, JavaSwatch> selected = new Dictionary<JavaTarget, JavaSwatch> ();

		// Each target takes the best fitting swatch that no earlier target took.
		public JavaPalette (List<JavaSwatch> swatches, List<JavaTarget> targets)
		{
			this.swatches = swatches;
			this.targets = targets.ToList ();
			int maxPopulation = Math.Max (1, swatches.Select (s => s.getPopulation ()).DefaultIfEmpty ().Max ());
			foreach (JavaTarget target in this.targets) {
				JavaSwatch best = swatches.Where (s => !selected.ContainsValue (s) && target.Fits (s.getHsl ()))
					.OrderByDescending (s => target.Score (s.getHsl (), s.getPopulation (), maxPopulation))
					.FirstOrDefault ();
				if (best != null)
					selected [target] = best;
			}
		}

		public static JavaBuilder from (JavaBitmap bitmap) { return new JavaBuilder (bitmap); }
		public static JavaPalette from (List<object> swatches) { return new JavaBuilder (swatches).generate (); }
		public static JavaPalette generate (JavaBitmap bitmap) { return from (bitmap).generate (); }
		public static JavaPalette generate (JavaBitmap bitmap, int numColors) { return from (bitmap).maximumColorCount (numColors).generate (); }
		public static JavaAsyncTask generateAsync (JavaBitmap bitmap, object listener) { return from (bitmap).generate (listener); }
		public static JavaAsyncTask generateAsync (JavaBitmap bitmap, int numColors, object listener) { return from (bitmap).maximumColorCount (numColors).generate (listener); }

		public List<object> getSwatches () { return swatches.Cast<object> ().ToList (); }
		public List<object> getTargets () { return targets.Cast<object> ().ToList (); }

		public JavaSwatch getSwatchForTarget (JavaTarget target)
		{
			return selected.TryGetValue (target, out JavaSwatch swatch) ? swatch : null;
		}

		public int getColorForTarget (JavaTarget target, int defaultColor)
		{
			return getSwatchForTarget (target)?.getRgb () ?? defaultColor;
		}

		public JavaSwatch getVibrantSwatch () { return getSwatchForTarget (JavaTarget.Defaults [0]); }
		public JavaSwatch getLightVibrantSwatch () { return getSwatchForTarget (JavaTarget.Defaults [1]); }
		public JavaSwatch getDarkVibrantSwatch () { return getSwatchForTarget (JavaTarget.Defaults [2]); }
		public JavaSwatch getMutedSwatch () { return getSwatchForTarget (JavaTarget.Defaults [3]); }
		public JavaSwatch getLightMutedSwatch () { return getSwatchForTarget (JavaTarget.Defaults [4]); }
		public JavaSwatch getDarkMutedSwatch () { return getSwatchForTarget (JavaTarget.Defaults [5]); }

		public int getVibrantColor (int defaultColor) { return getColorForTarget (JavaTarget.Defaults [0], defaultColor); }
		public int getLightVibrantColor (int defaultColor) { return getColorForTarget (JavaTarget.Defaults [1], defaultColor); }
		public int getDarkVibrantColor (int defaultColor) { return getColorForTarget (JavaTarget.Defaults [2], defaultColor); }
		public int getMutedColor (int defaultColor) { return getColorForTarget (JavaTarget.Defaults [3], defaultColor); }
		public int getLightMutedColor (int defaultColor) { return getColorForTarget (JavaTarget.Defaults [4], defaultColor); }
		public int getDarkMutedColor (int defaultColor) { return getColorForTarget (JavaTarget.Defaults [5], defaultColor); }
	}
}
