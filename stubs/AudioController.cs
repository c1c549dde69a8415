// Stand-in for the audio controller: the audio IDs the host registered, one music track at a
// time and a volume per category. Nothing sounds: each call prints what would be heard.
using System.Collections.Generic;
using StandIn;

public static class AudioController
{
	static readonly HashSet<string> ids = new HashSet<string>();
	static readonly Dictionary<string, float> categoryVolume = new Dictionary<string, float>();

	/// <summary>The music track that is playing, or null.</summary>
	public static string Music { get; private set; }

	/// <summary>Registers the IDs of the project's audio, as the controller's set-up does.</summary>
	public static void Register(params string[] audioIds) => ids.UnionWith(audioIds);

	internal static void ResetState()
	{
		Music = null;
		categoryVolume.Clear();
	}

	public static bool IsValidAudioID(string audioID) => ids.Contains(audioID);

	public static void Play(string audioID)
	{
		if (!IsValidAudioID(audioID)) { Engine.Print("audio: no audio ID " + audioID); return; }
		float volume = categoryVolume.TryGetValue("Effect", out var v) ? v : 1f;
		Engine.Print(volume > 0 ? "sound " + audioID : "sound " + audioID + " (muted)");
	}

	public static void PlayMusic(string audioID, float volume) => PlayMusic(audioID, volume, 0f, 0f);

	public static void PlayMusic(string audioID, float volume, float delay, float startTime)
	{
		if (!IsValidAudioID(audioID)) { Engine.Print("audio: no audio ID " + audioID); return; }
		if (Music != null && Music != audioID) Engine.Print("music " + Music + " stopped");
		Music = audioID;
		Engine.Print("music " + audioID + " playing");
	}

	public static void Stop(string audioID)
	{
		if (Music != audioID) return;
		Music = null;
		Engine.Print("music " + audioID + " stopped");
	}

	public static bool IsPlaying(string audioID) => Music == audioID;

	public static void SetCategoryVolume(string name, float volume)
	{
		categoryVolume[name] = volume;
		Engine.Print("audio category " + name + " volume " + volume);
	}
}
