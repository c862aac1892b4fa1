/*
 * Integer codes for window show states and a flags enum of sound playback options, named as for
 * the PlaySound method noted below.
 */
using System;

namespace Ats
{
    public enum EnumShowWindow
	{
		SW_HIDE = 0,
		SW_SHOWNORMAL = 1,
		/// <summary>
		/// Aliases share a value, so SW_NORMAL equals SW_SHOWNORMAL and SW_MAX equals
		/// SW_FORCEMINIMIZE.
		/// </summary>
		SW_NORMAL = 1,
		SW_SHOWMINIMIZED = 2,
		SW_SHOWMAXIMIZED = 3,
		SW_MAXIMIZE = 3,
		SW_SHOWNOACTIVATE = 4,
		SW_SHOW = 5,
		SW_MINIMIZE = 6,
		SW_SHOWMINNOACTIVE = 7,
		SW_SHOWNA = 8,
		SW_RESTORE = 9,
		SW_SHOWDEFAULT = 10,
		SW_FORCEMINIMIZE = 11,
		SW_MAX = 11
	}

    // PlaySoundメソッドのフラグ値

	[Flags()]
    public enum EnumPlaySound
	{
		/// <summary>
		/// SND_SYNC is 0, so combining it with | adds no bits; synchronous play is simply the
		/// absence of SND_ASYNC.
		/// </summary>
		SND_SYNC = 0,
		SND_ASYNC = 1,
		SND_NODEFAULT = 2,
		SND_MEMORY = 4,
		SND_LOOP = 8,
		SND_NOSTOP = 16,
		SND_NOWAIT = 8192,
		SND_ALIAS = 65536,
		SND_ALIAS_ID = 1114112,
		SND_FILENAME = 131072,
		SND_RESOURCE = 262148,
		SND_PURGE = 64,
		SND_APPLICATION = 128
	}

}
