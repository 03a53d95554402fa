// Generates palettes from a bitmap of colour blocks, as a caller of the library would.
using System;
using System.Threading;

using Android.Graphics;
using Android.Support.V7.Graphics;

class NoReds : Java.Lang.Object, Palette.IFilter {
	public bool IsAllowed (int rgb, float[] hsl)
	{
		// Rejects a colour only when its hue is within 20 degrees of red and its saturation is at
		// least 0.35. For example, block D82020 has hue 0 and saturation of about 0.74, so it is
		// dropped, while a greyish red with saturation 0.2 still passes.
		return !(hsl [0] < 20 || hsl [0] > 340) || hsl [1] < 0.35f;
	}
}

static class Program {
	static string Hex (int color) { return color.ToString ("X8"); }

	static void Print (string name, Palette.Swatch swatch, int color)
	{
		Console.WriteLine ($"  {name,-13} {(swatch == null ? "none    " : Hex (swatch.Rgb))}  color {Hex (color)}");
	}

	static void PrintPalette (Palette palette)
	{
		// An opaque mid-grey is passed as the default, so a target with no swatch prints "none"
		// next to FF808080.
		const int none = unchecked ((int) 0xFF808080);
		Print ("vibrant", palette.VibrantSwatch, palette.GetVibrantColor (none));
		Print ("light vibrant", palette.LightVibrantSwatch, palette.GetLightVibrantColor (none));
		Print ("dark vibrant", palette.DarkVibrantSwatch, palette.GetDarkVibrantColor (none));
		Print ("muted", palette.MutedSwatch, palette.GetMutedColor (none));
		Print ("light muted", palette.LightMutedSwatch, palette.GetLightMutedColor (none));
		Print ("dark muted", palette.DarkMutedSwatch, palette.GetDarkMutedColor (none));
		foreach (Palette.Swatch swatch in palette.Swatches)
			Console.WriteLine ($"  swatch {Hex (swatch.Rgb)} x{swatch.Population}  title {Hex (swatch.TitleTextColor)}  body {Hex (swatch.BodyTextColor)}");
	}

	static void Main ()
	{
		int[] blocks = { unchecked ((int) 0xFFD82020), unchecked ((int) 0xFF80C0FF), unchecked ((int) 0xFF004080),
			unchecked ((int) 0xFF998066), unchecked ((int) 0xFFD0C8B8), unchecked ((int) 0xFF404838) };
		// Six blocks of 100 pixels fill the 60 x 10 bitmap row by row, and i % 60 / 10 turns the
		// column into a block index: pixel 75 is row 1, column 15, so it gets blocks[1].
		var pixels = new int [blocks.Length * 100];
		for (int i = 0; i < pixels.Length; i++)
			pixels [i] = blocks [i % 60 / 10];
		Bitmap bitmap = Bitmap.CreateBitmap (pixels, 60, 10);

		Console.WriteLine ("Palette:");
		PrintPalette (Palette.From (bitmap).Generate ());

		Console.WriteLine ("Without reds:");
		PrintPalette (Palette.From (bitmap).AddFilter (new NoReds ()).Generate ());

		Console.WriteLine ("Asynchronously, three colours at most:");
		using var done = new ManualResetEventSlim ();
		// The handler can run after Generate has returned, so Main blocks on done until the third
		// palette is printed; without the wait, Main could end first.
		Palette.From (bitmap).MaximumColorCount (3).Generate ((sender, e) => {
			PrintPalette (e.Palette);
			done.Set ();
		});
		done.Wait ();
	}
}
