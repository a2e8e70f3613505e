using System;

namespace ColorExtension {
	/// <summary>
	/// Bits per colour channel, one nibble per channel holding (bits - 1): red in bits 0-3,
	/// green in 4-7, blue in 8-11. ColorTools.channel_bit_depth masks a channel with R, G or B
	/// and turns the nibble into a level count, so R8G8B8 gives 256 levels per channel.
	/// </summary>
	[Flags]
	public enum Color_Bit_Depth {
		R = 0x00F,
		G = 0x0F0,
		B = 0xF00,
		R8G8B8 = 0x777,
	}

	/// <summary>
	/// Alpha has no nibble in Color_Bit_Depth, so channel_bit_depth always gives it 256 levels.
	/// </summary>
	public enum Color_Channels {
		Red,
		Green,
		Blue,
		Alpha,
	}
}
