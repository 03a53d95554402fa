/*
 * Runs the palette binding against a 60 x 10 bitmap of six solid blocks, one colour per default
 * target. Each block should come back as its own swatch and be picked by the target of the same
 * name. The tests build palettes from bitmaps, from swatch lists and through builders. They check
 * target lookup and default colours, swatch HSL and text colours, builder settings, a managed
 * filter that the Java side calls back, and three asynchronous paths. The asynchronous listeners
 * complete TaskCompletionSources that are awaited with a ten-second limit.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;

using Android.Graphics;
using Android.Runtime;
using Android.Support.V7.Graphics;
using Xunit;

public class PaletteTests {
	/// <summary>
	/// Listed in getter order, from vibrant to dark muted, which PicksTheSixTargetSwatches compares
	/// against directly.
	/// </summary>
	const int Vibrant = unchecked ((int) 0xFFD82020), LightVibrant = unchecked ((int) 0xFF80C0FF), DarkVibrant = unchecked ((int) 0xFF004080);
	const int Muted = unchecked ((int) 0xFF998066), LightMuted = unchecked ((int) 0xFFD0C8B8), DarkMuted = unchecked ((int) 0xFF404838);
	static readonly int[] Blocks = { Vibrant, LightVibrant, DarkVibrant, Muted, LightMuted, DarkMuted };

	// Six 10 x 10 blocks side by side; block i holds Blocks [i].
	static Bitmap MakeBitmap ()
	{
		var pixels = new int [60 * 10];
		for (int i = 0; i < pixels.Length; i++)
			pixels [i] = Blocks [i % 60 / 10];
		return Bitmap.CreateBitmap (pixels, 60, 10);
	}

	/// <summary>
	/// Sorted so that comparisons do not depend on the order in which the quantizer returns
	/// swatches.
	/// </summary>
	static int[] Colors (Palette palette)
	{
		return palette.Swatches.Select (s => s.Rgb).OrderBy (c => c).ToArray ();
	}

	class RejectVibrant : Java.Lang.Object, Palette.IFilter {
		public readonly List<float> Lightness = new List<float> ();

		public bool IsAllowed (int rgb, float[] hsl)
		{
			// Records each lightness so the test can see that the hsl array reached managed code.
			Lightness.Add (hsl [2]);
			return rgb != Vibrant;
		}
	}

	class Listener : Java.Lang.Object, Palette.IPaletteAsyncListener {
		public readonly TaskCompletionSource<Palette> Result = new TaskCompletionSource<Palette> ();

		/// <summary>
		/// SetResult throws on a second call, so each Listener is passed to only one generation.
		/// </summary>
		public void OnGenerated (Palette palette) { Result.SetResult (palette); }
	}

	[Fact]
	public void GeneratesFromBitmap ()
	{
		Assert.Equal (Blocks.OrderBy (c => c), Colors (Palette.From (MakeBitmap ()).Generate ()));
		Assert.Equal (Blocks.OrderBy (c => c), Colors (Palette.Generate (MakeBitmap ())));
		// A limit of two colours lets the quantizer split the six colours into only two boxes.
		Assert.Equal (2, Palette.Generate (MakeBitmap (), 2).Swatches.Count);
	}

	[Fact]
	public void GeneratesFromSwatches ()
	{
		var swatches = new List<Palette.Swatch> { new Palette.Swatch (Vibrant, 10), new Palette.Swatch (Muted, 5) };
		Assert.Equal (new [] { Vibrant, Muted }.OrderBy (c => c), Colors (Palette.From (swatches)));
		Assert.Equal (new [] { Vibrant, Muted }.OrderBy (c => c), Colors (new Palette.Builder (swatches).Generate ()));
		Assert.Equal (Blocks.OrderBy (c => c), Colors (new Palette.Builder (MakeBitmap ()).Generate ()));
	}

	[Fact]
	public void PicksTheSixTargetSwatches ()
	{
		Palette palette = Palette.Generate (MakeBitmap ());
		Assert.Equal (Blocks, new [] { palette.VibrantSwatch, palette.LightVibrantSwatch, palette.DarkVibrantSwatch,
			palette.MutedSwatch, palette.LightMutedSwatch, palette.DarkMutedSwatch }.Select (s => s.Rgb));

		// LightMuted has saturation about 0.2 and lightness about 0.77, which fits only the light
		// muted ranges, so the other five getters give null.
		palette = Palette.From (new List<Palette.Swatch> { new Palette.Swatch (LightMuted, 1) });
		Assert.Equal (LightMuted, palette.LightMutedSwatch.Rgb);
		Assert.All (new [] { palette.VibrantSwatch, palette.LightVibrantSwatch, palette.DarkVibrantSwatch, palette.MutedSwatch, palette.DarkMutedSwatch }, Assert.Null);
	}

	[Fact]
	public void GivesTargetColorsOrTheDefault ()
	{
		// Vibrant, with saturation about 0.74 and lightness about 0.49, fits only the vibrant
		// target. DarkMuted, with about 0.12 and 0.25, fits only dark muted, so the other four
		// targets fall back to 7.
		Palette palette = Palette.From (new List<Palette.Swatch> { new Palette.Swatch (Vibrant, 3), new Palette.Swatch (DarkMuted, 2) });
		Assert.Equal (new [] { Vibrant, 7, 7, 7, 7, DarkMuted }, new [] { palette.GetVibrantColor (7), palette.GetLightVibrantColor (7),
			palette.GetDarkVibrantColor (7), palette.GetMutedColor (7), palette.GetLightMutedColor (7), palette.GetDarkMutedColor (7) });
	}

	[Fact]
	public void ListsSwatchesAndTargets ()
	{
		Palette palette = Palette.Generate (MakeBitmap ());
		Assert.Equal (6, palette.Swatches.Count);
		IList<Target> targets = palette.Targets;
		Assert.Equal (6, targets.Count);
		Assert.Same (palette.VibrantSwatch, palette.GetSwatchForTarget (targets [0]));
		Assert.Same (palette.DarkMutedSwatch, palette.GetSwatchForTarget (targets [5]));
		Assert.Equal (palette.GetLightVibrantColor (0), palette.GetColorForTarget (targets [1], 0));

		// With no swatches at all, the targets still exist but select nothing, so the default
		// colour 9 is returned.
		palette = Palette.From (new List<Palette.Swatch> ());
		Assert.Null (palette.GetSwatchForTarget (palette.Targets [0]));
		Assert.Equal (9, palette.GetColorForTarget (palette.Targets [0], 9));
	}

	[Fact]
	public void SwatchGivesColorHslAndTextColors ()
	{
		var dark = new Palette.Swatch (DarkVibrant, 42);
		Assert.Equal (DarkVibrant, dark.Rgb);
		Assert.Equal (42, dark.Population);
		float[] hsl = dark.GetHsl ();
		Assert.Equal (210f, hsl [0], 0.5f);
		Assert.Equal (1f, hsl [1], 0.01f);
		Assert.Equal (0.25f, hsl [2], 0.01f);

		Assert.Equal (0xFFFFFF, dark.TitleTextColor & 0xFFFFFF);
		Assert.Equal (0, new Palette.Swatch (LightMuted, 1).BodyTextColor & 0xFFFFFF);
		// The body text needs 4.5:1 contrast against the title's 3:1, so it needs more alpha over
		// the same background.
		Assert.True ((uint) dark.BodyTextColor >> 24 > (uint) dark.TitleTextColor >> 24);
		// The title's 3:1 is reached short of opaque.
		Assert.InRange ((uint) dark.TitleTextColor >> 24, 1u, 254u);
	}

	[Fact]
	public void BuilderSettingsChangeTheResult ()
	{
		Assert.Single (Palette.From (MakeBitmap ()).MaximumColorCount (1).Generate ().Swatches);
		// Columns 10 to 19 are exactly block 1, so the region holds only LightVibrant.
		Palette.Builder builder = Palette.From (MakeBitmap ()).SetRegion (10, 0, 20, 10);
		Assert.Equal (new [] { LightVibrant }, Colors (builder.Generate ()));
		Assert.Equal (6, builder.ClearRegion ().Generate ().Swatches.Count);
		// 60 x 10 pixels scaled to fit an area of 1 keep 2 x 1.
		Assert.Equal (2, Palette.From (MakeBitmap ()).ResizeBitmapArea (1).Generate ().Swatches.Count);
		// A largest side of 1 scales 60 x 10 by 1/60 to 1 x 0, and the Math.Max in the pixel
		// sampling raises that to 1 x 1, giving one pixel and one swatch.
		Assert.Single (Palette.From (MakeBitmap ()).ResizeBitmapSize (1).Generate ().Swatches);

		Palette cleared = Palette.From (MakeBitmap ()).ClearTargets ().Generate ();
		Assert.Empty (cleared.Targets);
		Assert.Null (cleared.VibrantSwatch);
		// This target comes from a different palette; it is the default vibrant target, so after
		// ClearTargets and AddTarget, VibrantSwatch finds Vibrant again.
		Target vibrant = Palette.Generate (MakeBitmap ()).Targets [0];
		Assert.Equal (Vibrant, Palette.From (MakeBitmap ()).ClearTargets ().AddTarget (vibrant).Generate ().VibrantSwatch.Rgb);
	}

	[Fact]
	public void ManagedFilterDropsTheColorsItRejects ()
	{
		var filter = new RejectVibrant ();
		Palette.Builder builder = Palette.From (MakeBitmap ()).AddFilter (filter);
		Palette palette = builder.Generate ();
		Assert.DoesNotContain (Vibrant, Colors (palette));
		Assert.Equal (5, palette.Swatches.Count);
		Assert.Null (palette.VibrantSwatch);
		// A lightness of 0.25 belongs to DarkVibrant, 004080, which shows the filter was called
		// with real HSL values.
		Assert.Contains (filter.Lightness, l => Math.Abs (l - 0.25f) < 0.01f);
		// The same builder is reused, so ClearFilters has to bring back all six swatches.
		Assert.Equal (6, builder.ClearFilters ().Generate ().Swatches.Count);
	}

	[Fact]
	public async Task GeneratesAsynchronously ()
	{
		var listeners = new [] { new Listener (), new Listener (), new Listener () };
		Assert.NotNull (Palette.From (MakeBitmap ()).Generate (listeners [0]));
		Assert.NotNull (Palette.GenerateAsync (MakeBitmap (), listeners [1]));
		Assert.NotNull (Palette.GenerateAsync (MakeBitmap (), 1, listeners [2]));
		Assert.Equal (6, (await listeners [0].Result.Task.WaitAsync (TimeSpan.FromSeconds (10))).Swatches.Count);
		Assert.Equal (Vibrant, (await listeners [1].Result.Task.WaitAsync (TimeSpan.FromSeconds (10))).VibrantSwatch.Rgb);
		Assert.Single ((await listeners [2].Result.Task.WaitAsync (TimeSpan.FromSeconds (10))).Swatches);
	}

	[Fact]
	public async Task GeneratesIntoAnEventHandler ()
	{
		var result = new TaskCompletionSource<(object, Palette)> ();
		Palette.Builder builder = Palette.From (MakeBitmap ());
		builder.Generate ((sender, e) => result.SetResult ((sender, e.Palette)));
		var (from, palette) = await result.Task.WaitAsync (TimeSpan.FromSeconds (10));
		// The event's sender is the builder that Generate was called on.
		Assert.Same (builder, from);
		Assert.Equal (DarkMuted, palette.DarkMutedSwatch.Rgb);
	}

	[Fact]
	public void WrappingAnObjectAsTheWrongInterfaceThrows ()
	{
		Palette palette = Palette.Generate (MakeBitmap ());
		// The handle belongs to a palette, which is not a filter, so wrapping it as IFilter must
		// fail instead of returning an invoker.
		Assert.Throws<InvalidCastException> (() => Java.Lang.Object.GetObject<Palette.IFilter> (palette.Handle, JniHandleOwnership.DoNotTransfer));
	}
}
