using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using Custom.CeFCom.Log;

namespace Custom.CeFCom.PrinterCodePages
	{

	#region CodePageItem Class
	/// <summary>
	/// This class implements a single page item.
	/// </summary>
	internal class CodePageItem
		{
		/// <summary>
		/// Item numeric value on unicode table.
		/// </summary>
		private Int16 unicodeValue;

		/// <summary>
		/// Item numeric value on ascii table of the specific code page.
		/// </summary>
		private Byte asciiValue;

		/// <summary>
		/// Gets or sets the numeric value on unicode table.
		/// </summary>
		public Int16 UnicodeValue
			{
			get { return unicodeValue; }
			set { unicodeValue = value; }
			}


		/// <summary>
		/// Gets or sets the numeric value on ascii table of the specific code page.
		/// </summary>
		public Byte AsciiValue
			{
			get { return asciiValue; }
			set { asciiValue = value; }
			}

		/// <summary>
		/// Initialize a new <see cref="CodePageItem"/> instance.
		/// </summary>
		/// <param name="unicodeVal">Unicode value of the character.</param>
		/// <param name="asciiVal">Ascii value on the specific code page table</param>
		public CodePageItem(Int16 unicodeVal, Byte asciiVal)
			{
			// Int16 holds code points up to 32767. The largest one in the tables is 9632, BLACK
			// SQUARE.
			unicodeValue = unicodeVal;
			asciiValue = asciiVal;
			}
		}
	#endregion

	#region CustomEncoding Class
	/// <summary>
	/// This class manages the encoding from unicode to various code pages.
	/// </summary>
	internal static class CustomEncoding
		{
		#region Fields

		/// <summary>
		/// List of codes and conversions.
		/// </summary>
		private static CodePageItem[] codePageList = null;


		/// <summary>
		/// Encoding method.
		/// </summary>
		private static EncodingTypeEnum encodingType;

		/// <summary>
		/// Gets or sets the encoding method.
		/// </summary>
		public static EncodingTypeEnum EncodingType
			{
			// Setting this does not rebuild codePageList; only InitializeCustomEncoding changes
			// the table.
			get { return encodingType; }
			set { encodingType = value; }
			}

		#endregion

		#region Initialize	

		/// <summary>
		/// Initializes the class converter.
		/// </summary>
		/// <param name="encoding">Encoding type to be used.</param>
		public static void InitializeCustomEncoding(EncodingTypeEnum encoding)
			{
			// Any other value leaves codePageList as it was, which is null before the first call.
			// This must run before any character of 128 or more is converted, because the lookups
			// read codePageList.
			switch (encoding)
				{
				case EncodingTypeEnum.Standard:
					{
					// Holds one entry per character above 127. Lookups scan in index order and
					// stop at the first match, so when a code appears twice the lower index wins.
					codePageList = new CodePageItem[128];

					//UNICODE -> << NON-US ASCII CODE PAGE
					codePageList[0] = new CodePageItem(160, 255); // PAGE->non breaking space " "
					// 351 also appears at index 96 with byte 159. Encoding ş always gives 173,
					// while byte 159 still decodes back to ş.
					codePageList[1] = new CodePageItem(351, 173); // ş LATIN SMALL LETTER S WITH CEDILLA
					codePageList[2] = new CodePageItem(162, 189); // ¢ CENT SIGN 
					codePageList[3] = new CodePageItem(163, 156); // PAGE->£ POUND SIGN
					codePageList[4] = new CodePageItem(164, 207); // PAGE->¤ CURRENCY SIGN
					codePageList[5] = new CodePageItem(165, 190); // PAGE->¥ YEN SIGN
					codePageList[6] = new CodePageItem(354, 221); // Ţ LATIN CAPITAL LETTER T WITH CEDILLA
					codePageList[7] = new CodePageItem(167, 245); // PAGE->§ SECTION SIGN
					codePageList[8] = new CodePageItem(168, 249); // PAGE->¨ DIAERESIS
					// 350 also appears at index 55: Ş encodes to 184, and byte 158 still decodes
					// to Ş.
					codePageList[9] = new CodePageItem(350, 184); // Ş LATIN CAPITAL LETTER S WITH CEDILLA
					codePageList[10] = new CodePageItem(286, 166);// Ğ LATIN CAPITAL LETTER G WITH BREVE
					codePageList[11] = new CodePageItem(171, 174);// PAGE->« LEFT-POINTING DOUBLE ANGLE QUOTATION MARK
					codePageList[12] = new CodePageItem(172, 170);// PAGE->¬ NOT SIGN
					codePageList[13] = new CodePageItem(173, 240);// PAGE->SOFT HYPHEN
					codePageList[14] = new CodePageItem(174, 169);// PAGE->® REGISTERED SIGN
					codePageList[15] = new CodePageItem(355, 238);// ţ LATIN SMALL LETTER T WITH CEDILLA
					codePageList[16] = new CodePageItem(176, 248);// PAGE->° DEGREE SIGN
					codePageList[17] = new CodePageItem(177, 241);// PAGE->± PLUS-MINUS SIGN
					codePageList[18] = new CodePageItem(178, 253);// PAGE->Superscript two, Unicode: & sup2;
					codePageList[19] = new CodePageItem(179, 252);// PAGE->Superscript three, Unicode: & sup3;
					codePageList[20] = new CodePageItem(180, 239);// PAGE->ACUTE ACCENT
					codePageList[21] = new CodePageItem(181, 230);// PAGE->MICRO SIGN
					codePageList[22] = new CodePageItem(182, 244);// PAGE->PILCROW SIGN
					codePageList[23] = new CodePageItem(183, 250);// PAGE->· MIDDLE DOT
					codePageList[24] = new CodePageItem(184, 247);// PAGE->CEDILLA
					codePageList[25] = new CodePageItem(185, 251);// PAGE->SUPERSCRIPT ONE
					codePageList[26] = new CodePageItem(287, 167);// ğ LATIN SMALL LETTER G WITH BREVE
					codePageList[27] = new CodePageItem(187, 175);// PAGE->» RIGHT-POINTING DOUBLE ANGLE QUOTATION MARK
					codePageList[28] = new CodePageItem(188, 172);// PAGE->1/4 VULGAR FRACTION ONE QUARTER, Unicode: & frac14;
					codePageList[29] = new CodePageItem(189, 171);// PAGE->1/2 VULGAR FRACTION ONE HALF
					codePageList[30] = new CodePageItem(190, 243);// PAGE->3/4 VULGAR FRACTION THREE QUARTERS
					codePageList[31] = new CodePageItem(191, 168);// PAGE->¿ INVERTED QUESTION MARK
					codePageList[32] = new CodePageItem(192, 183);// PAGE->LATIN CAPITAL LETTER A WITH GRAVE
					codePageList[33] = new CodePageItem(193, 181);// PAGE->LATIN CAPITAL LETTER A WITH ACUTE
					codePageList[34] = new CodePageItem(194, 182); // PAGE->LATIN CAPITAL LETTER A WITH CIRCUMFLEX
					codePageList[35] = new CodePageItem(259, 199);// ă LATIN SMALL LETTER A WITH BREVE
					codePageList[36] = new CodePageItem(196, 142);// PAGE->Ä LATIN CAPITAL LETTER A WITH DIAERESIS
					codePageList[37] = new CodePageItem(197, 143);// PAGE->Å LATIN CAPITAL LETTER A WITH RING
					codePageList[38] = new CodePageItem(198, 146);// PAGE->Æ LATIN CAPITAL LETTER AE
					codePageList[39] = new CodePageItem(199, 128);// PAGE->Ç LATIN CAPITAL LETTER C WITH CEDILLA
					codePageList[40] = new CodePageItem(200, 212);// PAGE->È LATIN CAPITAL LETTER E WITH GRAVE
					codePageList[41] = new CodePageItem(201, 144);// PAGE->É LATIN CAPITAL LETTER E WITH ACUTE
					codePageList[42] = new CodePageItem(202, 210);// PAGE->Ê LATIN CAPITAL LETTER E WITH	CIRCUMFLEX
					codePageList[43] = new CodePageItem(203, 211);// PAGE->Ë LATIN CAPITAL LETTER E WITH	DIAERESIS
					codePageList[44] = new CodePageItem(204, 222);// PAGE->Ì LATIN CAPITAL LETTER I WITH GRAVE
					codePageList[45] = new CodePageItem(205, 214);// PAGE->Í LATIN CAPITAL LETTER I WITH ACUTE
					codePageList[46] = new CodePageItem(206, 215);// PAGE->Î LATIN CAPITAL LETTER I WITH CIRCUMFLEX
					codePageList[47] = new CodePageItem(207, 216);// PAGE->Ï LATIN CAPITAL LETTER I WITH DIAERESIS
					codePageList[48] = new CodePageItem(208, 209);// PAGE->Ð LATIN CAPITAL LETTER ETH
					// 209 also appears at index 125: Ñ encodes to 165, and byte 177 still decodes
					// to Ñ.
					codePageList[49] = new CodePageItem(209, 165);// PAGE->Ñ LATIN CAPITAL LETTER N WITH TILDE
					codePageList[50] = new CodePageItem(210, 227);// PAGE->Ò LATIN CAPITAL LETTER O WITH GRAVE
					codePageList[51] = new CodePageItem(211, 224);// PAGE->Ó LATIN CAPITAL LETTER O WITH ACUTE
					codePageList[52] = new CodePageItem(212, 226);// PAGE->Ô LATIN CAPITAL LETTER O WITH CIRCUMFLEX
					codePageList[53] = new CodePageItem(213, 229);// PAGE->Õ LATIN CAPITAL LETTER O WITH TILDE
					codePageList[54] = new CodePageItem(214, 153);// PAGE->Ö LATIN CAPITAL LETTER O WITH DIAERESIS
					codePageList[55] = new CodePageItem(350, 158);// Ş LATIN CAPITAL LETTER S WITH CEDILLA
					codePageList[56] = new CodePageItem(216, 157);// PAGE->Ø LATIN CAPITAL LETTER O WITH STROKE
					codePageList[57] = new CodePageItem(217, 235);// PAGE->Ù LATIN CAPITAL LETTER U WITH GRAVE
					codePageList[58] = new CodePageItem(218, 233);// PAGE->Ú LATIN CAPITAL LETTER U WITH ACUTE
					codePageList[59] = new CodePageItem(219, 234);// PAGE->Û LATIN CAPITAL LETTER U WITH CIRCUMFLEX
					codePageList[60] = new CodePageItem(220, 154);// PAGE->Ü LATIN CAPITAL LETTER U WITH DIAERESIS
					codePageList[61] = new CodePageItem(221, 237);//PAGE->Ý LATIN CAPITAL LETTER Y WITH ACUTE
					codePageList[62] = new CodePageItem(222, 232);// PAGE->Þ LATIN CAPITAL LETTER THORN
					codePageList[63] = new CodePageItem(223, 225);// PAGE->ß LATIN SMALL LETTER SHARP S
					codePageList[64] = new CodePageItem(224, 133);// PAGE->à LATIN SMALL LETTER A WITH GRAVE
					codePageList[65] = new CodePageItem(225, 160);// PAGE->á LATIN SMALL LETTER A WITH ACUTE
					codePageList[66] = new CodePageItem(226, 131);// PAGE->â LATIN SMALL LETTER A WITH CIRCUMFLEX
					codePageList[67] = new CodePageItem(258, 198);// Ă LATIN CAPITAL LETTER A WITH BREVE
					codePageList[68] = new CodePageItem(228, 132);// PAGE->ä LATIN SMALL LETTER A WITH DIAERESIS
					codePageList[69] = new CodePageItem(229, 134);// LATIN SMALL LETTER A WITH RING
					codePageList[70] = new CodePageItem(230, 145);// PAGE->æ LETTER AE
					codePageList[71] = new CodePageItem(231, 135);// PAGE->ç LATIN SMALL LETTER C WITH CEDILLA
					codePageList[72] = new CodePageItem(232, 138);// PAGE->è LATIN SMALL LETTER E WITH GRAVE
					codePageList[73] = new CodePageItem(233, 130);// PAGE->é LATIN SMALL LETTER E WITH ACUTE
					codePageList[74] = new CodePageItem(234, 136);// PAGE->ê LATIN SMALL LETTER E WITH	CIRCUMFLEX
					codePageList[75] = new CodePageItem(235, 137);// PAGE->ë LATIN SMALL LETTER E WITH	DIAERESIS
					codePageList[76] = new CodePageItem(236, 141);// PAGE->ì LATIN SMALL LETTER I WITH GRAVE
					codePageList[77] = new CodePageItem(237, 161);// PAGE->í LATIN SMALL LETTER I WITH ACUTE
					codePageList[78] = new CodePageItem(238, 140);// PAGE->î LATIN SMALL LETTER I WITH CIRCUMFLEX
					codePageList[79] = new CodePageItem(239, 139);// PAGE->ï LATIN SMALL LETTER I WITH DIAERESIS
					codePageList[80] = new CodePageItem(240, 208);// PAGE->ð LATIN SMALL LETTER ETH
					codePageList[81] = new CodePageItem(241, 164);// PAGE->ñ LATIN SMALL LETTER N WITH TILDE
					codePageList[82] = new CodePageItem(242, 149);// PAGE->ò LATIN SMALL LETTER O WITH GRAVE
					codePageList[83] = new CodePageItem(243, 162);// PAGE->ó LATIN SMALL LETTER O WITH ACUTE
					codePageList[84] = new CodePageItem(244, 147);// PAGE->ô LATIN SMALL LETTER O WITH CIRCUMFLEX
					codePageList[85] = new CodePageItem(245, 228);// PAGE->õ LATIN SMALL LETTER O WITH TILDE
					codePageList[86] = new CodePageItem(246, 148);// PAGE->ö LATIN SMALL LETTER O WITH DIAERESIS
					codePageList[87] = new CodePageItem(247, 246);// PAGE->÷ DIVISION SIGN
					codePageList[88] = new CodePageItem(248, 155);// PAGE->ø LATIN SMALL LETTER O WITH STROKE
					codePageList[89] = new CodePageItem(249, 151);// PAGE->ù LATIN SMALL LETTER U WITH GRAVE
					codePageList[90] = new CodePageItem(250, 163);// PAGE->ú LATIN SMALL LETTER U WITH ACUTE
					codePageList[91] = new CodePageItem(251, 150);// PAGE->û LATIN SMALL LETTER U WITH CIRCUMFLEX
					codePageList[92] = new CodePageItem(252, 129);// PAGE->ü LATIN SMALL LETTER U WITH DIAERESIS
					codePageList[93] = new CodePageItem(253, 236);// PAGE->ý LATIN SMALL LETTER Y WITH ACUTE
					codePageList[94] = new CodePageItem(254, 231);// PAGE->þ  LATIN SMALL LETTER THORN
					codePageList[95] = new CodePageItem(255, 152);// PAGE->ÿ  LATIN SMALL LETTER Y WITH DIAERESIS
					codePageList[96] = new CodePageItem(351, 159);// ş LATIN SMALL LETTER S WITH CEDILLA
					codePageList[97] = new CodePageItem(8215, 242);// DOUBLE LOW LINE ‗
					// The EURO SIGN is byte 213 here, but the EstEurope table puts it at 170.
					codePageList[98] = new CodePageItem(8364, 213);// Page->€  EURO SIGN
					codePageList[99] = new CodePageItem(9472, 196);// Page->─ BOX DRAWINGS LIGHT HORIZONTAL
					codePageList[100] = new CodePageItem(9474, 179);// Page->│ BOX DRAWINGS LIGHT VERTICAL
					codePageList[101] = new CodePageItem(9484, 218);// Page->┌ BOX DRAWINGS LIGHT DOWN AND RIGHT
					codePageList[102] = new CodePageItem(9488, 191);// Page->┐ BOX DRAWINGS LIGHT DOWN AND LEFT
					codePageList[103] = new CodePageItem(9492, 192);// Page->└ BOX DRAWINGS LIGHT UP AND RIGHT
					codePageList[104] = new CodePageItem(9496, 217);// Page->┘ BOX DRAWINGS LIGHT UP AND LEFT
					codePageList[105] = new CodePageItem(9500, 195);// Page->├ BOX DRAWINGS LIGHT VERTICAL AND RIGHT
					codePageList[106] = new CodePageItem(9508, 180);// Page->┤ BOX DRAWINGS LIGHT VERTICAL AND LEFT
					codePageList[107] = new CodePageItem(9516, 194);// Page->┬ BOX DRAWINGS LIGHT DOWN AND HORIZONTAL
					codePageList[108] = new CodePageItem(9524, 193);// Page->┴ BOX DRAWINGS LIGHT UP AND HORIZONTAL
					codePageList[109] = new CodePageItem(9532, 197);// Page->┼ BOX DRAWINGS LIGHT VERTICAL AND HORIZONTAL
					codePageList[110] = new CodePageItem(9552, 205);// Page->═ BOX DRAWINGS DOUBLE HORIZONTAL
					codePageList[111] = new CodePageItem(9553, 186);// Page->║ BOX DRAWINGS DOUBLE VERTICAL
					codePageList[112] = new CodePageItem(9556, 201);// Page->╔ BOX DRAWINGS DOUBLE DOWN AND RIGHT
					codePageList[113] = new CodePageItem(9559, 187);// Page->╗ BOX DRAWINGS DOUBLE DOWN AND LEFT
					codePageList[114] = new CodePageItem(9562, 200);// Page->╚ BOX DRAWINGS DOUBLE UP AND RIGHT
					codePageList[115] = new CodePageItem(9565, 188);// Page->╝ BOX DRAWINGS DOUBLE UP AND LEFT
					codePageList[116] = new CodePageItem(9568, 204);// Page->╠ BOX DRAWINGS DOUBLE VERTICAL AND RIGHT
					codePageList[117] = new CodePageItem(9571, 185);// Page->╣ BOX DRAWINGS DOUBLE VERTICAL AND LEFT
					codePageList[118] = new CodePageItem(9574, 203);// Page->╦ BOX DRAWINGS DOUBLE DOWN AND HORIZONTAL
					codePageList[119] = new CodePageItem(9577, 202);// Page->╩ BOX DRAWINGS DOUBLE UP AND HORIZONTAL
					codePageList[120] = new CodePageItem(9580, 206); // Page->╬ BOX DRAWINGS DOUBLE VERTICAL AND HORIZONTAL
					codePageList[121] = new CodePageItem(9600, 223); // Page->▀ UPPER HALF BLOCK
					codePageList[122] = new CodePageItem(9604, 220); // Page->▄ LOWER HALF BLOCK
					codePageList[123] = new CodePageItem(9608, 219); // Page->█ FULL BLOCK
					codePageList[124] = new CodePageItem(161, 176); // PAGE->¡ INVERTED EXCLAMATION MARK
					codePageList[125] = new CodePageItem(209, 177); // PAGE->Ñ LATIN CAPITAL LETTER N WITH TILDE
					codePageList[126] = new CodePageItem(9619, 178); // PAGE->▓ DARK SHADE, Unicode: U+2593
					codePageList[127] = new CodePageItem(9632, 254); // PAGE->■ BLACK SQUARE

					break;
					}
				case EncodingTypeEnum.EstEurope:
					{
					// Same index layout as Standard. Shared symbols keep their bytes, while the
					// differing slots mostly hold letters with caron or acute. The same byte
					// therefore prints a different character depending on the loaded table: byte
					// 156 decodes to £ (163) in Standard but to ť (357) here.
					codePageList = new CodePageItem[128];

					//UNICODE -> << EASTERN EUROPEAN CODE PAGE
					codePageList[0] = new CodePageItem(160, 255); // PAGE->non breaking space " "
					codePageList[1] = new CodePageItem(351, 173); // ş LATIN SMALL LETTER S WITH CEDILLA
					codePageList[2] = new CodePageItem(162, 189); // ¢ CENT SIGN 
					codePageList[3] = new CodePageItem(357, 156); // ť LATIN SMALL LETTER T WITH CARON
					codePageList[4] = new CodePageItem(164, 207); // PAGE->¤ CURRENCY SIGN
					codePageList[5] = new CodePageItem(165, 190); // PAGE->¥ YEN SIGN
					codePageList[6] = new CodePageItem(354, 221); // Ţ LATIN CAPITAL LETTER T WITH CEDILLA
					codePageList[7] = new CodePageItem(167, 245); // PAGE->§ SECTION SIGN
					codePageList[8] = new CodePageItem(168, 249); // PAGE->¨ DIAERESIS
					// 350 also appears at index 55 with byte 158, so encoding Ş gives 184.
					codePageList[9] = new CodePageItem(350, 184); // Ş LATIN CAPITAL LETTER S WITH CEDILLA
					codePageList[10] = new CodePageItem(381, 166); // Ž LATIN CAPITAL LETTER Z WITH CARON
					codePageList[11] = new CodePageItem(171, 174); // PAGE->« LEFT-POINTING DOUBLE ANGLE QUOTATION MARK
					codePageList[12] = new CodePageItem(8364, 170); // € EURO SIGN
					codePageList[13] = new CodePageItem(173, 240); // PAGE->SOFT HYPHEN
					codePageList[14] = new CodePageItem(174, 169); // PAGE->® REGISTERED SIGN
					codePageList[15] = new CodePageItem(355, 238); // ţ LATIN SMALL LETTER T WITH CEDILLA
					codePageList[16] = new CodePageItem(176, 248); // PAGE->° DEGREE SIGN
					codePageList[17] = new CodePageItem(177, 241); // PAGE->± PLUS-MINUS SIGN
					codePageList[18] = new CodePageItem(178, 253); // PAGE->Superscript two, Unicode: & sup2;
					codePageList[19] = new CodePageItem(179, 252); // PAGE->Superscript three, Unicode: & sup3;
					codePageList[20] = new CodePageItem(180, 239); // PAGE->ACUTE ACCENT
					codePageList[21] = new CodePageItem(352, 230);// Š LATIN CAPITAL LETTER S WITH CARON
					codePageList[22] = new CodePageItem(182, 244); // PAGE->PILCROW SIGN
					codePageList[23] = new CodePageItem(183, 250); // PAGE->· MIDDLE DOT
					codePageList[24] = new CodePageItem(184, 247); // PAGE->CEDILLA
					codePageList[25] = new CodePageItem(185, 251); // PAGE->SUPERSCRIPT ONE
					codePageList[26] = new CodePageItem(382, 167);// ž LATIN SMALL LETTER Z WITH CARON
					codePageList[27] = new CodePageItem(187, 175);// PAGE->» RIGHT-POINTING DOUBLE ANGLE QUOTATION MARK
					codePageList[28] = new CodePageItem(268, 172);// Č LATIN CAPITAL LETTER C WITH CARON
					codePageList[29] = new CodePageItem(189, 171);// PAGE->1/2 VULGAR FRACTION ONE HALF
					codePageList[30] = new CodePageItem(190, 243);// PAGE->3/4 VULGAR FRACTION THREE QUARTERS
					codePageList[31] = new CodePageItem(191, 168);// PAGE->¿ INVERTED QUESTION MARK
					codePageList[32] = new CodePageItem(192, 183);// PAGE->À LATIN CAPITAL LETTER A WITH GRAVE
					codePageList[33] = new CodePageItem(193, 181);// PAGE->Á LATIN CAPITAL LETTER A WITH ACUTE
					codePageList[34] = new CodePageItem(194, 182);// PAGE->Â LATIN CAPITAL LETTER A WITH CIRCUMFLEX
					codePageList[35] = new CodePageItem(259, 199);// ă LATIN SMALL LETTER A WITH BREVE
					codePageList[36] = new CodePageItem(196, 142);// PAGE->Ä LATIN CAPITAL LETTER A WITH DIAERESIS
					codePageList[37] = new CodePageItem(197, 143);// PAGE->Å LATIN CAPITAL LETTER A WITH RING
					codePageList[38] = new CodePageItem(314, 146);// ĺ LATIN SMALL LETTER L WITH ACUTE
					codePageList[39] = new CodePageItem(199, 128);// PAGE->Ç LATIN CAPITAL LETTER C WITH CEDILLA
					codePageList[40] = new CodePageItem(271, 212);// ď LATIN SMALL LETTER D WITH CARON
					codePageList[41] = new CodePageItem(201, 144);// PAGE->É LATIN CAPITAL LETTER E WITH ACUTE
					codePageList[42] = new CodePageItem(270, 210);// Ď LATIN CAPITAL LETTER D WITH CARON
					codePageList[43] = new CodePageItem(203, 211);// PAGE->Ë LATIN CAPITAL LETTER E WITH DIAERESIS
					codePageList[44] = new CodePageItem(204, 222);// PAGE->Ì LATIN CAPITAL LETTER I WITH GRAVE
					codePageList[45] = new CodePageItem(205, 214);// PAGE->Í LATIN CAPITAL LETTER I WITH ACUTE
					codePageList[46] = new CodePageItem(206, 215);// PAGE->Î LATIN CAPITAL LETTER I WITH CIRCUMFLEX
					codePageList[47] = new CodePageItem(207, 216);// PAGE->Ï LATIN CAPITAL LETTER I WITH DIAERESIS
					codePageList[48] = new CodePageItem(208, 209);// PAGE->Ð LATIN CAPITAL LETTER ETH
					codePageList[49] = new CodePageItem(282, 177);// Ě LATIN CAPITAL LETTER E WITH CARON
					codePageList[50] = new CodePageItem(210, 227);// PAGE->Ò LATIN CAPITAL LETTER O WITH GRAVE
					codePageList[51] = new CodePageItem(211, 224);// PAGE->Ó LATIN CAPITAL LETTER O WITH ACUTE
					codePageList[52] = new CodePageItem(212, 226);// PAGE->Ô LATIN CAPITAL LETTER O WITH CIRCUMFLEX
					codePageList[53] = new CodePageItem(328, 229);// ň LATIN SMALL LETTER N WITH CARON
					codePageList[54] = new CodePageItem(214, 153);// PAGE->Ö LATIN CAPITAL LETTER O WITH DIAERESIS
					codePageList[55] = new CodePageItem(350, 158);// Ş LATIN CAPITAL LETTER S WITH CEDILLA
					codePageList[56] = new CodePageItem(216, 157);// PAGE->Ø LATIN CAPITAL LETTER O WITH STROKE
					codePageList[57] = new CodePageItem(217, 235);// PAGE->Ù LATIN CAPITAL LETTER U WITH GRAVE
					codePageList[58] = new CodePageItem(218, 233);// PAGE->Ú LATIN CAPITAL LETTER U WITH ACUTE
					codePageList[59] = new CodePageItem(341, 234);// ŕ LATIN SMALL LETTER R WITH ACUTE
					codePageList[60] = new CodePageItem(220, 154);// PAGE->Ü LATIN CAPITAL LETTER U WITH DIAERESIS
					codePageList[61] = new CodePageItem(221, 237);// PAGE->Ý LATIN CAPITAL LETTER Y WITH ACUTE
					codePageList[62] = new CodePageItem(340, 232);// Ŕ LATIN CAPITAL LETTER R WITH ACUTE
					codePageList[63] = new CodePageItem(223, 225);// PAGE->ß LATIN SMALL LETTER SHARP S
					codePageList[64] = new CodePageItem(224, 133);// PAGE->à LATIN SMALL LETTER A WITH GRAVE
					codePageList[65] = new CodePageItem(225, 160);// PAGE->á LATIN SMALL LETTER A WITH ACUTE
					codePageList[66] = new CodePageItem(226, 131);// PAGE->â LATIN SMALL LETTER A WITH CIRCUMFLEX
					codePageList[67] = new CodePageItem(258, 198);// Ă LATIN CAPITAL LETTER A WITH BREVE
					codePageList[68] = new CodePageItem(228, 132); // PAGE->ä LATIN SMALL LETTER A WITH DIAERESIS
					codePageList[69] = new CodePageItem(229, 134); // LATIN SMALL LETTER A WITH RING
					codePageList[70] = new CodePageItem(313, 145); // Ĺ LATIN CAPITAL LETTER L WITH ACUTE
					codePageList[71] = new CodePageItem(231, 135); // PAGE->ç LATIN SMALL LETTER C WITH CEDILLA
					codePageList[72] = new CodePageItem(232, 138); // PAGE->è LATIN SMALL LETTER E WITH GRAVE
					codePageList[73] = new CodePageItem(233, 130); // PAGE->é LATIN SMALL LETTER E WITH ACUTE
					codePageList[74] = new CodePageItem(234, 136); // PAGE->ê LATIN SMALL LETTER E WITH	CIRCUMFLEX
					codePageList[75] = new CodePageItem(235, 137); // PAGE->ë LATIN SMALL LETTER E WITH	DIAERESIS
					codePageList[76] = new CodePageItem(236, 141); // PAGE->ì LATIN SMALL LETTER I WITH GRAVE
					codePageList[77] = new CodePageItem(237, 161); // PAGE->í LATIN SMALL LETTER I WITH ACUTE
					codePageList[78] = new CodePageItem(238, 140); // PAGE->î LATIN SMALL LETTER I WITH CIRCUMFLEX
					codePageList[79] = new CodePageItem(239, 139); // PAGE->ï LATIN SMALL LETTER I WITH DIAERESIS
					codePageList[80] = new CodePageItem(240, 208); // PAGE->ð LATIN SMALL LETTER ETH
					codePageList[81] = new CodePageItem(241, 164); // PAGE->ñ LATIN SMALL LETTER N WITH TILDE
					codePageList[82] = new CodePageItem(317, 149); // Ľ LATIN CAPITAL LETTER L WITH CARON
					codePageList[83] = new CodePageItem(243, 162); // PAGE->ó LATIN SMALL LETTER O WITH ACUTE
					codePageList[84] = new CodePageItem(244, 147); // PAGE->ô LATIN SMALL LETTER O WITH CIRCUMFLEX
					codePageList[85] = new CodePageItem(245, 228); // PAGE->õ LATIN SMALL LETTER O WITH TILDE
					codePageList[86] = new CodePageItem(246, 148); // PAGE->ö LATIN SMALL LETTER O WITH DIAERESIS
					codePageList[87] = new CodePageItem(247, 246); // PAGE->÷ DIVISION SIGN
					codePageList[88] = new CodePageItem(356, 155); // Ť LATIN CAPITAL LETTER T WITH CARON
					codePageList[89] = new CodePageItem(249, 151); // PAGE->ù LATIN SMALL LETTER U WITH GRAVE
					codePageList[90] = new CodePageItem(250, 163); // PAGE->ú LATIN SMALL LETTER U WITH ACUTE
					codePageList[91] = new CodePageItem(318, 150); // ľ LATIN SMALL LETTER L WITH CARON
					codePageList[92] = new CodePageItem(252, 129); // PAGE->ü LATIN SMALL LETTER U WITH DIAERESIS
					codePageList[93] = new CodePageItem(253, 236); // PAGE->ý LATIN SMALL LETTER Y WITH ACUTE
					codePageList[94] = new CodePageItem(353, 231); // š LATIN SMALL LETTER S WITH CARON
					codePageList[95] = new CodePageItem(255, 152); // PAGE->ÿ LATIN SMALL LETTER Y WITH DIAERESIS
					codePageList[96] = new CodePageItem(269, 159); // č LATIN SMALL LETTER C WITH CARON
					codePageList[97] = new CodePageItem(8215, 242); // DOUBLE LOW LINE ‗
					codePageList[98] = new CodePageItem(327, 213);// Ň LATIN CAPITAL LETTER N WITH CARON
					codePageList[99] = new CodePageItem(9472, 196);// PAGE->─ BOX DRAWINGS LIGHT HORIZONTAL
					codePageList[100] = new CodePageItem(344, 179);// Ř LATIN CAPITAL LETTER R WITH CARON
					codePageList[101] = new CodePageItem(9484, 218);// PAGE->┌ BOX DRAWINGS LIGHT DOWN AND RIGHT
					codePageList[102] = new CodePageItem(9488, 191);// PAGE->┐ BOX DRAWINGS LIGHT DOWN AND LEFT
					codePageList[103] = new CodePageItem(9492, 192);// PAGE->└ BOX DRAWINGS LIGHT UP AND RIGHT
					codePageList[104] = new CodePageItem(9496, 217);// PAGE->┘ BOX DRAWINGS LIGHT UP AND LEFT
					codePageList[105] = new CodePageItem(9500, 195);// PAGE->├ BOX DRAWINGS LIGHT VERTICAL AND RIGHT
					codePageList[106] = new CodePageItem(9508, 180);// PAGE->┤ BOX DRAWINGS LIGHT VERTICAL AND LEFT
					codePageList[107] = new CodePageItem(9516, 194);// PAGE->┬ BOX DRAWINGS LIGHT DOWN AND HORIZONTAL
					codePageList[108] = new CodePageItem(9524, 193);// PAGE->┴ BOX DRAWINGS LIGHT UP AND HORIZONTAL
					codePageList[109] = new CodePageItem(9532, 197);// PAGE->┼ BOX DRAWINGS LIGHT VERTICAL AND HORIZONTAL
					codePageList[110] = new CodePageItem(9552, 205);// PAGE->═ BOX DRAWINGS DOUBLE HORIZONTAL
					codePageList[111] = new CodePageItem(366, 186);// Ů LATIN CAPITAL LETTER U WITH RING ABOVE
					codePageList[112] = new CodePageItem(9556, 201);// PAGE->╔ BOX DRAWINGS DOUBLE DOWN AND RIGHT
					codePageList[113] = new CodePageItem(9559, 187);// PAGE->╗ BOX DRAWINGS DOUBLE DOWN AND LEFT
					codePageList[114] = new CodePageItem(9562, 200);// PAGE->╚ BOX DRAWINGS DOUBLE UP AND RIGHT
					codePageList[115] = new CodePageItem(9565, 188);// PAGE->╝ BOX DRAWINGS DOUBLE UP AND LEFT
					codePageList[116] = new CodePageItem(9568, 204);// PAGE->╠ BOX DRAWINGS DOUBLE VERTICAL AND RIGHT
					codePageList[117] = new CodePageItem(367, 185);// ů LATIN SMALL LETTER U WITH RING ABOVE
					codePageList[118] = new CodePageItem(9574, 203);// PAGE->╦ BOX DRAWINGS DOUBLE DOWN AND HORIZONTAL
					codePageList[119] = new CodePageItem(9577, 202);// PAGE->╩ BOX DRAWINGS DOUBLE UP AND HORIZONTAL
					codePageList[120] = new CodePageItem(9580, 206); // Page->╬ BOX DRAWINGS DOUBLE VERTICAL AND HORIZONTAL
					codePageList[121] = new CodePageItem(9600, 223); // Page->▀ UPPER HALF BLOCK
					codePageList[122] = new CodePageItem(9604, 220); // Page->▄ LOWER HALF BLOCK
					codePageList[123] = new CodePageItem(9608, 219); // Page->█ FULL BLOCK
					codePageList[124] = new CodePageItem(283, 176); // ě LATIN SMALL LETTER E WITH CARON
					codePageList[125] = new CodePageItem(282, 177); // Ě LATIN CAPITAL LETTER E WITH CARON
					codePageList[126] = new CodePageItem(345, 178); // ř LATIN SMALL LETTER R WITH CARON
					codePageList[127] = new CodePageItem(9632, 254); // PAGE->■ BLACK SQUARE

					break;
					}
				}
			}

		#endregion

		#region Methods

		/// <summary>
		/// Converts a unicode string to an array of allowed ASCII byte.
		/// </summary>
		/// <param name="text">Unicode string to be converted.</param>
		/// <returns>Array of byte containing the converted codes.</returns>
		public static byte[] GetBytesFromString(string text)
			{
			var bytes = new System.Collections.Generic.List<byte>();
			// Null or empty input gives an empty array, never null.
			if (!(string.IsNullOrEmpty(text)))
				{
				char[] charArr = text.ToCharArray();
				for (int i = 0; i < charArr.Length; i++)
					{
					// Convert.ToInt16 throws above 32767, so such characters become '?' first.
					// Each half of a surrogate pair is 0xD800 or higher, so one emoji becomes two
					// '?' bytes.
					if (Convert.ToInt32(charArr[i]) <= 32767)
						{
						// Needs InitializeCustomEncoding first. A character of 128 or more reads
						// codePageList, and nothing in this method catches the error.
						bytes.Add(GetAsciiValue(Convert.ToInt16(charArr[i])));
						}
					else
						{
						// '?' is 63, below 128, so it passes straight through without touching the
						// table.
						bytes.Add(GetAsciiValue(Convert.ToInt16('?')));
						}
					}
				}
			return bytes.ToArray();
			}

		/// <summary>
		/// Converts a unicode character to an allowed byte.
		/// </summary>
		/// <param name="charVal">Unicode character to be converted</param>
		/// <returns>Allowed ascii character.</returns>
		public static byte GetByteFromChar(Char charVal)
			{
			byte retVal = 0;
			try
				{
				// A character above 32767 makes Convert.ToInt16 throw OverflowException. That
				// error, or one from a table not yet initialized, is caught and logged, and the
				// result becomes '?' (63).
				retVal = GetAsciiValue(Convert.ToInt16(charVal));
				}
			catch (Exception exc)
				{
				AppLog.LogMessageOnFile(exc);
				retVal = GetAsciiValue(Convert.ToInt16('?'));
				}
			return retVal;
			}

		/// <summary>
		/// Converts an ascii character to an UNICODE character.
		/// </summary>
		/// <param name="asciiVal">Ascii character to be converted</param>
		/// <returns>Unicode  characters converted.</returns>
		public static Int16 GetIntFromByte(int asciiVal)
			{
			Int16 retVal = 0;
			try
				{
				// Convert.ToByte throws for values outside 0..255, and the catch returns '?'. For
				// example, 300 gives 63.
				retVal = GetUnicodeValue(Convert.ToByte(asciiVal));
				}
			catch (Exception exc)
				{
				AppLog.LogMessageOnFile(exc);
				// Convert.ToByte('?') is 63, below 128, so this fallback never reads the table.
				retVal = GetUnicodeValue(Convert.ToByte('?'));
				}
			return retVal;
			}

		#endregion

		#region Private Methods

		/// <summary>
		/// Converts Unicode char value to Code page char value.
		/// </summary>
		/// <param name="unicodeVal">Unicode value of the character.</param>
		/// <returns>Allowed ascii character calculated from the unicode value.</returns>
		private static Byte GetAsciiValue(Int16 unicodeVal)
			{
			// The lower half passes through unchanged in both tables: 'A' (65) gives 65. Callers
			// only pass 0..32767, so no negative value reaches Convert.ToByte.
			if (unicodeVal < 128)
				{
				return Convert.ToByte(unicodeVal);
				}
			// A linear scan of at most 128 entries per character, where the first match wins.
			for (int i = 0; i < codePageList.Length; i++)
				{
				CodePageItem item = codePageList[i];
				if (item.UnicodeValue == unicodeVal)
					{
					return item.AsciiValue;
					}
				}
			// 63 is '?', so characters missing from the loaded table print as '?'. Ω (937) is one
			// example in either table.
			return 63; //<- Unknown
			}

		private static Int16 GetUnicodeValue(Byte asciiVal)
			{
			// Bytes below 128 decode to the same code point, since every table entry holds a byte
			// of 128 or more.
			if (asciiVal < 128)
				{
				return Convert.ToInt16(asciiVal);
				}
			// A reverse lookup by byte, where the first entry with that byte wins.
			for (int i = 0; i < codePageList.Length; i++)
				{
				CodePageItem item = codePageList[i];
				if (item.AsciiValue == asciiVal)
					{
					return item.UnicodeValue;
					}
				}
			// Bytes with no entry decode to '?' (63).
			return 63; // ->'?' on Unicode
			}

		#endregion
		}
	#endregion

	#region CodesCP852 Class
	/// <summary>
	/// Control codes of the printer code page.
	/// </summary>
	internal static class CodesCP852
		{
		/// <summary>
		/// These are ASCII control codes below 128, so CustomEncoding passes them through
		/// unchanged.
		/// </summary>
		public const Int16 ACK = 0x06;

		public const Int16 ETX = 0x03;
		}
	#endregion
	}
