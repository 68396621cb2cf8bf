/*
 * Holds the data for 50 levels in parallel arrays indexed by level number, and the constructor
 * fills all of it. Each level gets two ulong values for the other cars, two for the goal and two
 * for the start. It also gets a time, three weather flags and, for some levels, a goalMode with
 * two coefficients. The constructor works in passes: a default time, one block per level for
 * indices 0 to 49, a final time table that overrides the per-level times, and a loop that gives
 * default values to any level whose otherCarData is still zero. Index 50 of each 51-slot array is
 * never written.
 */
using UnityEngine;

/// <summary>
/// The Serializable attribute lets Unity's serializer handle the public array fields of this plain
/// class when an instance sits in a serialized field.
/// </summary>
[System.Serializable]
class levelDataCreate
{
		// otonom arabalarının x-y kordinatları

		public ulong[] otherCarData = new ulong[51];

		// harit üstü otonomların y-z kordinatları

		public ulong[] otherCarData2 = new ulong[51];

		// oyuncu goallot

		public ulong[] goalLot = new ulong[51];

		/// <summary>
		/// goalLot2 pairs with goalLot for the same level. In every level block below at least one
		/// of the two is zero. For levels with a nonzero goalMode, except index 14, both are zero.
		/// </summary>
		public ulong[] goalLot2 = new ulong[51];

		// oyuncu balgıç koordinatı

		public ulong[] startLot = new ulong[51];

		/// <summary>
		/// In each of levels 0 to 49 exactly one of startLot and startLot2 is nonzero. The fallback
		/// loop keeps this rule by setting startLot and clearing startLot2.
		/// </summary>
		public ulong[] startLot2 = new ulong[51];

		// bölümlerin zaman

		public int[] time = new int[51];

		/// <summary>
		/// night is assigned false in every level block, so it keeps its default false for all 51
		/// entries.
		/// </summary>
		public bool[] night = new bool[51];

		/// <summary>
		/// fog is true only at index 1.
		/// </summary>
		public bool[] fog = new bool[51];
		/// <summary>
		/// snow is the only weather flag set true in more than one level.
		/// </summary>
		public bool[] snow = new bool[51];

		// goalMode mien1 ve 2 için

		public int[] goalMode = new int[51];

		//goalKatsayi 2.si ikinci katsayı
		public float[] goalKatsayi = new float[51];
		/// <summary>
		/// goalKatsayi and goalKatsayi2 are written only for levels with a nonzero goalMode and in
		/// the fallback loop. Every other level keeps 0f and 0.
		/// </summary>
		public int[] goalKatsayi2 = new int[51];

	/// <summary>
	/// Every construction rebuilds all tables from the literals below and reads nothing from
	/// outside, so each new instance holds the same data.
	/// </summary>
	public levelDataCreate()
	{

		// Gives levels 0 to 49 a time of 60 before the level blocks run, and the bound of 50
		// leaves time[50] at 0. Each value set here is overwritten twice: first by its level
		// block, then by the table after the level blocks.
		for (int i = 0; i < 50; i++) 
		{
			time [i] = 60;
		}
		
		
		// 1) sola dönme baş solda

		otherCarData [0] = 0x27264CC431A61uL;

		// Level 0 keeps its goal in goalLot and its start in startLot2. Which member of a pair
		// holds the value changes from level to level, so both members must be read.
		goalLot [0] = 0x10000000uL;
		startLot [0] = 0x0uL;

		// This value does not last: the time table further down sets time[0] to 42. The same
		// happens to the time assigned in every level block.
		time [0] = 21;

		otherCarData2 [0] = 0x3440A003C06uL;

		goalLot2 [0] = 0x0uL;
		startLot2 [0] = 0x100000000000uL;

		snow [0] = false;
		fog [0] = false;
		night [0] = false;


		// karlı 2) sağa dönme baş sağda

		otherCarData [1] = 0x1B91962F667A4uL;

		goalLot [1] = 0x8000000uL;
		startLot [1] = 0x0uL;

		time [1] = 22;

		otherCarData2 [1] = 0x6E0181D234FuL;

		goalLot2 [1] = 0x0uL;
		startLot2 [1] = 0x100000000000uL;

		// A goalMode of 0 equals the array default, so level 1 behaves like the levels that never
		// assign goalMode.
		goalMode [1] = 0;

		snow [1] = true;
		fog [1] = true;
		night [1] = false;

		// 3)

		otherCarData [2] = 0x1B91962F667A4uL;

		goalLot [2] = 0x0uL;
		startLot [2] = 0x0uL;

		time [2] = 32;

		otherCarData2 [2] = 0x6E0181DBB4FuL;

		goalLot2 [2] = 0x0uL;
		startLot2 [2] = 0x80000000000uL;
		// goalMode is nonzero only at indices 2, 5, 8 and so on in steps of three up to 47. The
		// value alternates between 1 and 2: index 2 gets 1, 5 gets 2, 8 gets 1, and 47 ends on 2.
		goalMode [2] = 1;
		goalKatsayi [2] = 25f;
		// The first coefficient is a float and the second an int, so goalKatsayi2 holds only whole
		// numbers; level 2 gets 25f and 15.
		goalKatsayi2 [2] = 15;


		snow [2] = false;
		fog [2] = false;
		night [2] = false;
		//4) saga don babayi -min- goalhigh

		otherCarData [3] = 0x674F3D932344DuL;

		goalLot [3] = 0x80000000000uL;
		startLot [3] = 0x0uL;

		time [3] = 44;

		otherCarData2 [3] = 0x6C6182B18D4uL;

		goalLot2 [3] = 0x0uL;

		startLot2 [3] = 0x200000000000uL;

		snow [3] = true;
		fog [3] = false;
		night[3] = false;

		//5) sola don baba sola on

		otherCarData [4] = 0x1B91960F067A4uL;

		goalLot [4] = 0x2000000uL;
		startLot [4] = 0x0uL;

		time [4] = 19;

		otherCarData2 [4] = 0x6E0181DBB4FuL;
		goalLot2 [4] = 0x0uL;
		startLot2 [4] = 0x400000000000uL;

		snow [4] = false;
		fog [4] = false;
		night[4] = false;

		// 6) junction ikili

		otherCarData [5] = 0x638D3C35160CCuL;

		goalLot [5] = 0x0uL;
		startLot [5] = 0x0uL;

		time [5] = 9;

		otherCarData2 [5] = 0x4630C299398uL;

		goalLot2 [5] = 0x0uL;
		startLot2 [5] = 0x280000000000uL;

		// Level 5 is the first with goalMode 2. Its coefficients use the same float and int split
		// as the goalMode 1 levels.
		goalMode [5] = 2;
		goalKatsayi [5] = 30f;
		goalKatsayi2 [5] = 3;


		snow [5] = false;
		fog [5] = false;
		night[5] = false;

		// 7) the fastest among the fastest

		otherCarData [6] = 0x141CCC2424C64uL;
		
		goalLot [6] = 0x0uL;
		startLot [6] = 0x0uL;
		
		time [6] = 38;
		
		otherCarData2 [6] = 0x1C24030C430uL;
		// Level 6 keeps its goal in goalLot2 and leaves goalLot at zero, the opposite of levels 0
		// and 1.
		goalLot2 [6] = 0x200uL;
		startLot2 [6] = 0x100000000000uL;
		
		snow [6] = false;
		fog [6] = false;
		night[6] = false;
		
		// 8) kilit yeri

		otherCarData [7] = 0x1F51962EE77A4uL;
		
		goalLot [7] = 0x0uL;
		startLot [7] = 0x0uL;
		
		time [7] = 23;
		
		otherCarData2 [7] = 0x680181DBB4FuL;

		goalLot2 [7] = 0x20000uL;
		startLot2 [7] = 0x800000uL;
		
		snow [7] = false;
		fog [7] = false;
		night[7] = false;
		
		// 9) to know the path

		otherCarData [8] = 0x161ECCBA36A34uL;
		
		goalLot [8] = 0x0uL;
		startLot [8] = 0x0uL;
		
		time [8] = 5;
		
		otherCarData2 [8] = 0x34661319610uL;
		goalLot2 [8] = 0x0uL;
		startLot2 [8] = 0x100000000000uL;
		goalMode [8] = 1;
		goalKatsayi [8] = 50f;
		goalKatsayi2 [8] = 2;

		snow [8] = true;
		fog [8] = false;
		night[8] = false;
		
		// 10) left left

		otherCarData [9] = 0x3001D41821462uL;
		
		goalLot [9] = 0x800uL;
		startLot [9] = 0x0uL;
		
		time [9] = 28;
		
		otherCarData2 [9] = 0x3200031602uL;
		goalLot2 [9] = 0x0uL;
		startLot2 [9] = 0x80000000000uL;

		snow [9] = true;
		fog [9] = false;
		night[9] = false;
		
		// 11) üç kez kavşak

		otherCarData [10] = 0x1F51962EE17A4uL;
		
		goalLot [10] = 0x4000uL;
		startLot [10] = 0x0uL;
		
		time [10] = 10;
		
		otherCarData2 [10] = 0x680189DBB4FuL; 
		goalLot2 [10] = 0x0uL;
		startLot2 [10] = 0x200000000000uL;

		snow [10] = false;
		fog [10] = false;
		night[10] = false;
		
		//12) sağ sağ

		otherCarData [11] = 0x1F51962EE57A4uL;
		
		goalLot [11] = 0x0uL;
		startLot [11] = 0x0uL;
		
		time [11] = 10;
		
		otherCarData2 [11] = 0x680189DBB4FuL;
		
		goalLot2 [11] = 0x0uL;
		startLot2 [11] = 0x20uL;
		goalMode [11] = 2;
		goalKatsayi [11] = 60f;
		goalKatsayi2 [11] = 4;

		snow [11] = false;
		fog [11] = false;
		night[11] = false;
		
		//13) platformda aracın üstünden atla

		otherCarData [12] = 0x2631D619A1462uL;
		
		goalLot [12] = 0x10000000uL;
		// Level 12 is the first to keep its start in startLot rather than startLot2.
		startLot [12] = 0x10000uL;
		
		time [12] = 23;
		
		otherCarData2 [12] = 0x7611839619uL;
		goalLot2 [12] = 0x0uL;
		startLot2 [12] = 0x0uL;

		snow [12] = false;
		fog [12] = false;
		night[12] = false;
		
		//14) zigzag

		otherCarData [13] = 0x1F51962AB57A4uL;
		
		goalLot [13] = 0x4000000uL;
		startLot [13] = 0x0uL;
		
		time [13] = 26;
		
		otherCarData2 [13] = 0x6F0669DBB6FuL;
		goalLot2 [13] = 0x0uL;
		startLot2 [13] = 0x4000uL;

		snow [13] = false;
		fog [13] = false;
		night[13] = false;
		
		// 15) around the game

		otherCarData [14] = 0x1F51966AB57A4uL;
		
		goalLot [14] = 0x0uL;
		startLot [14] = 0x0uL;
		
		time [14] = 44;
		
		otherCarData2 [14] = 0x6F0268DFB6FuL;
		
		goalLot2 [14] = 0x100000uL;
		startLot2 [14] = 0x40000000uL;
		// Level 14 is the only level with a nonzero goalMode that also sets a goal value, here in
		// goalLot2.
		goalMode [14] = 1;
		goalKatsayi [14] = 40f;
		goalKatsayi2 [14] = 15;

		snow [14] = false;
		fog [14] = false;
		night [14] = false;


		//16) Shortest parallel

		otherCarData [15] = 0x6630D319A16CEuL;
		
		goalLot [15] = 0x0uL;
		startLot [15] = 0x40000uL;
		
		time [15] = 30;
		
		otherCarData2 [15] = 0xD653133E19uL;
		
		goalLot2 [15] = 0x20000000uL;
		startLot2 [15] = 0x0uL;

		snow [15] = true;
		fog [15] = false;
		night[15] = false;
		
		// 17) stop or steer which way

		otherCarData [16] = 0x1F51966AD57A4uL;

		goalLot [16] = 0x20000uL;
		startLot [16] = 0x0uL;
		
		time [16] = 36;
		
		otherCarData2 [16] = 0x6F0268DFB6FuL;
		
		goalLot2 [16] = 0x0uL;
		startLot2 [16] = 0x200000uL;

		snow [16] = true;
		fog [16] = false;
		night[16] = false;
		
		//18) road of happy lovers

		otherCarData [17] = 0x339AFABDE6BD4uL;
		
		goalLot [17] = 0x0uL;
		startLot [17] = 0x0uL;
		
		time [17] = 70;
		
		otherCarData2 [17] = 0x6BED9DCB61BuL;
		
		goalLot2 [17] = 0x0uL;
		startLot2 [17] = 0x400000000000uL;
		goalMode [17] = 2;
		goalKatsayi [17] = 80f;
		goalKatsayi2 [17] = 3;

		snow [17] = true;
		fog [17] = false;
		night[17] = false;
		
		// 19) against the one-way traffic

		otherCarData [18] = 0x336CDA13A26CEuL;
		
		goalLot [18] = 0x10000000000uL;
		startLot [18] = 0x4400000000000uL;
		
		time [18] = 15;
		
		otherCarData2 [18] = 0xD773132E19uL;
		
		goalLot2 [18] = 0x0uL;
		startLot2 [18] = 0x0uL;

		snow [18] = true;
		fog [18] = false;
		night[18] = false;
		
		//20) fastest between the fastest-2

		otherCarData [19] = 0x1F51966CB57A4uL;
		goalLot [19] = 0x0uL;
		startLot [19] = 0x100000uL;
		time [19] = 42;
		otherCarData2 [19] = 0x6F0268DBB6FuL;
		goalLot2 [19] = 0x4000uL;
		startLot2 [19] = 0x0uL;

		snow [19] = true;
		fog [19] = false;
		night[19] = false;
		
		// 21) bütün oyunun hepsi

		otherCarData [20] = 0x72DAFA8DE73D4uL;
		
		goalLot [20] = 0x0uL;
		startLot [20] = 0x0uL;
		
		time [20] = 2;
		
		// otherCarData2 repeats the same value at indices 17, 20 and 29. Each index is its own
		// array slot, so editing one level's value leaves the others unchanged.
		otherCarData2 [20] = 0x6BED9DCB61BuL;
		goalLot2 [20] = 0x0uL;
		startLot2 [20] = 0x100000000000uL;
		goalMode [20] = 1;
		goalKatsayi [20] = 100f;
		goalKatsayi2 [20] = 2;

		snow [20] = false;
		fog [20] = false;
		night[20] = false;
		
		//22) sadece bir arabaya sahip oloyum

		otherCarData [21] = 0x337CDA13A26C7uL;
		
		goalLot [21] = 0x40000uL;
		startLot [21] = 0x0uL;
		
		time [21] = 27;
		
		otherCarData2 [21] = 0x29E6B93BE1DuL;
		goalLot2 [21] = 0x0uL;
		startLot2 [21] = 0x2uL;

		snow [21] = false;
		fog [21] = false;
		night[21] = false;
		
		// 23) puzzle path

		otherCarData [22] = 0x1F51966DB55ABuL;
		goalLot [22] = 0x200000uL;
		startLot [22] = 0x200uL;

		time [22] = 38;
		
		otherCarData2 [22] = 0x6F0268DBB6FuL;
		goalLot2 [22] = 0x0uL;
		startLot2 [22] = 0x0uL;

		snow [22] = false;
		fog [22] = false;
		night[22] = false;
		
		//24) oyun hakk
		
		otherCarData [23] = 0x1F51966DB55ABuL;
		goalLot [23] = 0x0uL;
		startLot [23] = 0x8000000uL;
		time [23] = 2;
		otherCarData2 [23] = 0x6F0268DBB6FuL;
		goalLot2 [23] = 0x0uL;
		startLot2 [23] = 0x0uL;
		goalMode [23] = 2;
		goalKatsayi [23] = 100f;
		goalKatsayi2 [23] = 2;

		snow [23] = false;
		fog [23] = false;
		night[23] = false;
		
		//25) par yol ve platform

		otherCarData [24] = 0x717CD393B14C6uL;
		goalLot [24] = 0x1uL;
		startLot [24] = 0x2000000uL;
		time [24] = 24;
		otherCarData2 [24] = 0x29B6E93AE1DuL;
		goalLot2 [24] = 0x0uL;
		startLot2 [24] = 0x0uL;

		snow [24] = false;
		fog [24] = false;
		night[24] = false;
		
		//26) end of the line
		
		otherCarData [25] = 0x1F51966DBD5ABuL;
		goalLot [25] = 0x10uL;
		startLot [25] = 0x0uL;
		time [25] = 31;
		otherCarData2 [25] = 0x6F0268DBB6FuL;
		goalLot2 [25] = 0x0uL;
		startLot2 [25] = 0x400000000000uL;

		snow [25] = true;
		fog [25] = false;
		night[25] = false;
		
		// 27) sola step geri gel
		
		otherCarData [26] = 0x1F51966DBD5ABuL;
		goalLot [26] = 0x0uL;
		startLot [26] = 0x0uL;
		time [26] = 3;
		otherCarData2 [26] = 0x6F0268DBB6FuL;
		goalLot2 [26] = 0x0uL;
		startLot2 [26] = 0x80000000000uL;
		goalMode [26] = 1;
		goalKatsayi [26] = 80f;
		goalKatsayi2 [26] = 4;

		snow [26] = true;
		fog [26] = false;
		night[26] = false;
		
		// 28) good way but full road

		otherCarData [27] = 0x717CD397B1CC6uL; 
		
		goalLot [27] = 0x800000uL;
		startLot [27] = 0x2000uL;
		
		time [27] = 37;
		
		otherCarData2 [27] = 0x29B6E93AE1DuL;
		goalLot2 [27] = 0x0uL;
		startLot2 [27] = 0x0uL;

		snow [27] = true;
		fog [27] = false;
		night[27] = false;
		
		// 29) puzzle 3

		otherCarData [28] = 0x1F51966DB55ABuL;
		goalLot [28] = 0x8000uL;
		startLot [28] = 0x0uL;
		time [28] = 41;
		otherCarData2 [28] = 0x6F0268DB36FuL;
		// The extra leading zeros do not change the value; it is still 0.
		goalLot2 [28] = 0x0000000000000uL;
		startLot2 [28] = 0x800uL;

		snow [28] = true;
		fog [28] = false;
		night[28] = false;
		
		// 30) no way to sell your house

		otherCarData [29] = 0x63CB7EACA3315uL;
		goalLot [29] = 0x0uL;
		startLot [29] = 0x800000000uL;
		time [29] = 13;
		otherCarData2 [29] = 0x6BED9DCB61BuL;
		goalLot2 [29] = 0x0uL;
		startLot2 [29] = 0x0uL;
		goalMode [29] = 2;
		goalKatsayi [29] = 120f;
		goalKatsayi2 [29] = 1;

		snow [29] = false;
		fog [29] = false;
		night[29] = false;
		
		//31) cıkmaz sokak

		otherCarData [30] = 0x717CD39DD1CC6uL;
		goalLot [30] = 0x20000uL; 
		startLot [30] = 0x0uL;
		time [30] = 20;
		otherCarData2 [30] = 0x6D1EF1DAE39uL;
		goalLot2 [30] = 0x0uL;
		startLot2 [30] = 0x4000uL;

		snow [30] = false;
		fog [30] = false;
		night[30] = false;
		
		// 32) don kizaga iki kez

		otherCarData [31] = 0x1F51966EB55ABuL;
		goalLot [31] = 0x100000uL;
		startLot [31] = 0x8000000000uL;
		time [31] = 32;
		otherCarData2 [31] = 0x6F0268DB36FuL;
		goalLot2 [31] = 0x0uL;
		startLot2 [31] = 0x0uL;

		snow [31] = false;
		fog [31] = false;
		night[31] = false;
		
		// 33) sagdan iste

		otherCarData [32] = 0x339AF2EED63BCuL;
		goalLot [32] = 0x0uL;
		startLot [32] = 0x20000uL;
		time [32] = 12;
		otherCarData2 [32] = 0x35ECD5CB6D9uL;
		goalLot2 [32] = 0x0uL;
		startLot2 [32] = 0x0uL;
		goalMode [32] = 1;
		goalKatsayi [32] = 125f;
		goalKatsayi2 [32] = 2;

		snow [32] = false;
		fog [32] = false;
		night[32] = false;
		
		//34) short path

		otherCarData [33] = 0x557CFA9D56EA6uL;
		goalLot [33] = 0x200000uL;
		startLot [33] = 0x1uL;
		time [33] = 38;
		otherCarData2 [33] = 0x5B735BD9CBBuL;
		goalLot2 [33] = 0x0uL;
		startLot2 [33] = 0x0uL;
		
		snow [33] = false;
		fog [33] = false;
		night[33] = false;
		
		// 35) wonder way

		otherCarData [34] = 0x1F51966ED55ABuL;
		goalLot [34] = 0x0uL;
		startLot [34] = 0x20000uL;
		time [34] = 17;
		otherCarData2 [34] = 0x6F0268DB36FuL;
		goalLot2 [34] = 0x400000uL;
		startLot2 [34] = 0x0uL;

		snow [34] = false;
		fog [34] = false;
		night[34] = false;
		
		// 36) dont go left

		otherCarData [35] = 0x1F51966ED55ABuL;
		goalLot [35] = 0x0uL;
		startLot [35] = 0x100000uL;
		time [35] = 22;
		otherCarData2 [35] = 0x6F0268DB36FuL;
		goalLot2 [35] = 0x0uL;
		startLot2 [35] = 0x0uL;
		goalMode [35] = 2;
		goalKatsayi [35] = 140f;
		goalKatsayi2 [35] = 4;

		snow [35] = false;
		fog [35] = false;
		night[35] = false;
		
		// 37) turn left an die

		otherCarData [36] = 0x557CFA7936EA6uL;
		goalLot [36] = 0x1000uL;
		startLot [36] = 0x0uL;
		time [36] = 22;
		otherCarData2 [36] = 0x5B5F9BD6CBBuL;
		goalLot2 [36] = 0x0uL;
		startLot2 [36] = 0x20000000000uL;

		snow [36] = true;
		fog [36] = false;
		night[36] = false;
		
		//38) rail trip

		otherCarData [37] = 0x1F51966FD55ABuL;
		goalLot [37] = 0x0uL;
		startLot [37] = 0x0uL;
		time [37] = 33;
		otherCarData2 [37] = 0x6F026FFF36FuL;
		goalLot2 [37] = 0x800uL;
		startLot2 [37] = 0x80000000000uL;

		snow [37] = true;
		fog [37] = false;
		night[37] = false;
		
		//39) up and down

		otherCarData [38] = 0x1F51966FD55ABuL;
		goalLot [38] = 0x0uL;
		startLot [38] = 0x2000000000uL;
		time [38] = 22;
		otherCarData2 [38] = 0x6F026FFF36FuL;
		goalLot2 [38] = 0x0uL;
		startLot2 [38] = 0x0uL;
		goalMode [38] = 1;
		goalKatsayi [38] = 120f;
		goalKatsayi2 [38] = 2;

		snow [38] = false;
		fog [38] = false;
		night[38] = false;
		
		// 40) go back after second right

		otherCarData [39] = 0x557CFA7936E86uL;
		goalLot [39] = 0x0uL;
		startLot [39] = 0x10000000uL;
		time [39] = 22;
		otherCarData2 [39] = 0x1B5F9BD6CBBuL;
		goalLot2 [39] = 0x8000uL;
		startLot2 [39] = 0x0uL;
		
		snow [39] = true;
		fog [39] = false;
		night[39] = false;
		
		//41) tek yon gel

		otherCarData [40] = 0x1F51966F555ABuL;
		goalLot [40] = 0x0uL;
		startLot [40] = 0x80000uL;
		time [40] = 20;
		otherCarData2 [40] = 0x6F026FFF36FuL;
		goalLot2 [40] = 0x800uL;
		startLot2 [40] = 0x0uL;

		snow [40] = false;
		fog [40] = false;
		night[40] = false;
		
		// 42) sol sola

		otherCarData [41] = 0x339AF2BDE6BBCuL;
		goalLot [41] = 0x0uL;
		startLot [41] = 0x40uL;
		time [41] = 6;
		otherCarData2 [41] = 0x6CE99DCB69BuL;
		goalLot2 [41] = 0x0uL;
		startLot2 [41] = 0x0uL;
		goalMode [41] = 2;
		goalKatsayi [41] = 140f;
		// goalKatsayi2 is 0 here and at index 47, the only goalMode levels with a zero second
		// coefficient.
		goalKatsayi2 [41] = 0;
		
		snow [41] = false;
		fog [41] = false;
		night[41] = false;
		
		// 43) a straight road - öldü

		otherCarData [42] = 0x357CFA7936E86uL;
		goalLot [42] = 0x0uL;
		startLot [42] = 0x400000uL;
		time [42] = 16;
		otherCarData2 [42] = 0x1B5F9BC6CBBuL; 
		goalLot2 [42] = 0x40uL;
		startLot2 [42] = 0x0uL;
		snow [42] = false;
		fog [42] = false;
		night[42] = false;
		
		//44) genisce

		otherCarData [43] = 0x1F51966F555ABuL; 
		// 0x00 is simply zero, the same as the 0x0 used elsewhere.
		goalLot [43] = 0x00uL;
		startLot [43] = 0x0uL;
		// time[43] is set to 1 here, but the table below sets it to 0. That makes level 43 the
		// only level whose final time is zero.
		time [43] = 1;
		otherCarData2 [43] = 0x46C026BFF36FuL;
		goalLot2 [43] = 0x800uL;
		startLot2 [43] = 0x400000uL;
		snow [43] = false;
		fog [43] = false;
		night[43] = false;
		
		// 45) puzzle 10

		otherCarData [44] = 0x339AF2EED63BCuL;
		goalLot [44] = 0x0uL;
		startLot [44] = 0x00uL;
		time [44] = 16;
		otherCarData2 [44] = 0x35ED95CB6D9uL;
		goalLot2 [44] = 0x0uL;
		startLot2 [44] = 0x100000000uL;
		goalMode [44] = 1;
		goalKatsayi [44] = 160f;
		goalKatsayi2 [44] = 1;

		snow [44] = false;
		fog [44] = false;
		night[44] = false;
		
		// 46) nasil cıkacaksın sakın siza gel

		otherCarData [45] = 0x357CDB7A45D06uL;
		goalLot [45] = 0x0uL;
		startLot [45] = 0x80000uL;
		time [45] = 23;
		otherCarData2 [45] = 0x5B5F99D6F3BuL;
		goalLot2 [45] = 0x1000uL;
		startLot2 [45] = 0x0uL;

		snow [45] = true;
		fog [45] = false;
		night[45] = false;
		
		// 47) sonlar geliyor

		otherCarData [46] = 0x1F51966E555ABuL;
		goalLot [46] = 0x0uL;
		startLot [46] = 0x200uL;
		time [46] = 27;
		otherCarData2 [46] = 0x46C026BFF36FuL;
		goalLot2 [46] = 0x800uL;
		startLot2 [46] = 0x0uL;

		snow [46] = true;
		fog [46] = false;
		night[46] = false;
		
		// 48) en cok disk

		otherCarData [47] = 0x1F51966E555ABuL;
		goalLot [47] = 0x00uL;
		startLot [47] = 0x200uL;
		time [47] = 50;
		otherCarData2 [47] = 0x46C026BFF36FuL;
		goalLot2 [47] = 0x0uL;
		startLot2 [47] = 0x0uL;
		goalMode [47] = 2;
		goalKatsayi [47] = 170f;
		goalKatsayi2 [47] = 0;

		snow [47] = false;
		fog [47] = false;
		night[47] = false;
		
		
		// 49) odunlukta kaza var


		otherCarData [48] = 0x357CDB1EE5D06;
		// Levels 48 and 49 drop the uL suffix. These literals are non-negative constants that fit
		// in ulong, so C# converts them implicitly and stores the same values the suffix would
		// give.
		goalLot [48] = 0x400;
		startLot [48] = 0x0;
		time [48] = 33;
		otherCarData2 [48] = 0x5D1EF9D7639;
		goalLot2 [48] = 0x0;
		startLot2 [48] = 0x800;

		snow [48] = true;
		fog [48] = false;
		night[48] = false;
		
		// 50) sola dönüp geri gel


		otherCarData [49] = 0x1F51966E555AB;
		goalLot [49] = 0x80000;
		startLot [49] = 0x0;
		time [49] = 30;
		otherCarData2 [49] = 0x46C026BFF36F;
		goalLot2 [49] = 0x0;
		startLot2 [49] = 0x400000;

		snow [49] = true;
		fog [49] = false;
		night[49] = false;
		
		
		//level time init
		time [0] = 42;
		// This table is the last pass over time before the fallback loop, so these values decide
		// what each level keeps. For example, time[1] ends as 44 even though its level block set
		// 22.
		time [1] = 44;
		time [2] = 65;
		time [3] = 89;
		time [4] = 37;
		time [5] = 19;
		time [6] = 72 ;
		time [7] = 44;
		time [8] = 11;
		time [9] = 55;
		time [10] = 15;
		time [11] = 16;
		time [12] = 35;
		time [13] = 38;
		time [14] = 65;
		time [15] = 38;
		time [16] = 47;
		time [17] = 95;
		time [18] = 19;
		time [19] = 55;
		time [20] = 3;
		time [21] = 34;
		time [22] = 47;
		time [23] = 3;
		time [24] = 29;
		time [25] = 34;
		time [26] = 3;
		time [27] = 40;
		time [28] = 44;
		time [29] = 14;
		time [30] = 22;
		time [31] = 35;
		time [32] = 12;
		time [33] = 41;
		time [34] = 18;
		time [35] = 23;
		time [36] = 23;
		time [37] = 34;
		time [38] = 23;
		time [39] = 23;
		time [40] = 21;
		time [41] = 6;
		time [42] = 16;
		time [43] = 0;
		time [44] = 16;
		time [45] = 23;
		time [46] = 26;
		time [47] = 31;
		time [48] = 32;
		time [49] = 29;

		// Fallback for any of levels 0 to 49 whose otherCarData is still zero. Only otherCarData
		// is tested, so such a level has all its other fields replaced as well, including any
		// goal, start or time set earlier.
		for (int i = 0; i < 50; i++) 
		{
			if (otherCarData[i] == 0 )
			{
				otherCarData [i] = 0x1F51966FD55AB;
				goalLot [i] = 0x00;
				startLot [i] = 0x2000000000
				;
				// This loop runs after the time table, so a level filled here ends with 60 rather
				// than its table value.
				time [i] = 60;
				
				otherCarData2 [i] = 0x6F026FFF36F;
			
				goalLot2 [i] = 0x0;
		startLot2 [i] = 0x0;
		// A filled level gets goalMode 1, which makes it one of the goalMode levels with both goal
		// values zero, like the level blocks that set goalMode 1.
		goalMode[i] = 1;
		// -1 is the only negative coefficient in the tables.
		goalKatsayi [i] = -1;
		goalKatsayi2 [i] = 0;
		}
			
		}
}
}
