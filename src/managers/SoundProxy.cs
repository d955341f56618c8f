using System;
using System.Collections.Generic;
using UnityEngine;

namespace managers
{
	/// <summary>
	/// Background music and sound effects, played from the clips of the "music" asset bundle by
	/// name ("公海音乐", "开炮", ...). The volumes are the player's saved settings (0 to 100); 0
	/// keeps that part silent.
	/// </summary>
	public class SoundProxy
	{
		private GameObject holder;
		private AudioSource bgm;
		private AudioSource effect;
		/// <summary>
		/// Name of the music that plays now; null when none.
		/// </summary>
		private string bgmName;
		private Dictionary<string, AudioClip> clips = new Dictionary<string, AudioClip>();

		public SoundProxy()
		{
		}

		/// <summary>
		/// Makes the two players (music, effects) on an object that survives scene changes. Safe
		/// to call again.
		/// </summary>
		public void Init()
		{
			if (holder != null)
				return;
			holder = new GameObject("sound");
			UnityEngine.Object.DontDestroyOnLoad(holder);
			bgm = holder.AddComponent<AudioSource>();
			bgm.loop = true;
			bgm.playOnAwake = false;
			effect = holder.AddComponent<AudioSource>();
			effect.loop = false;
			effect.playOnAwake = false;
		}

		/// <summary>
		/// Plays one effect over whatever plays already.
		/// </summary>
		public void ShowSound(string name)
		{
			Init();
			// The saved settings come with the login; before it, effects play at full volume.
			int volume = Proxies.isLogin ? Proxies.save.soundVolume : 100;
			if (volume <= 0)
				return;
			AudioClip clip = GetClip(name);
			if (clip != null)
			{
				effect.PlayOneShot(clip, volume / 100f);
			}
		}

		/// <summary>
		/// Switches the looping music to this one; the same music that plays already goes on
		/// without a restart.
		/// </summary>
		public void ShowBgm(string name)
		{
			Init();
			if (name == bgmName && bgm.isPlaying)
				return;
			bgmName = name;
			bgm.Stop();
			bgm.clip = GetClip(name);
			bgm.volume = Proxies.save.musicVolume / 100f;
			if (bgm.clip != null && Proxies.save.musicVolume > 0)
			{
				bgm.Play();
			}
		}

		/// <summary>
		/// With names: stops the music if it is one of them. Without: stops the music and the
		/// effects and drops the loaded clips (as on logout).
		/// </summary>
		public void Clear(params string[] names)
		{
			if (holder == null)
				return;
			if (names.Length > 0)
			{
				if (bgmName != null && Array.IndexOf(names, bgmName) >= 0)
				{
					bgm.Stop();
					bgm.clip = null;
					bgmName = null;
				}
				return;
			}
			bgm.Stop();
			bgm.clip = null;
			bgmName = null;
			effect.Stop();
			clips.Clear();
		}

		/// <summary>
		/// The clip of this name from the music bundle, kept after the first load; null while the
		/// bundles are not known yet or when the bundle has no such clip.
		/// </summary>
		private AudioClip GetClip(string name)
		{
			AudioClip clip;
			if (clips.TryGetValue(name, out clip))
				return clip;
			if (Proxies.res.abItems == null)
				return null;
			AssetBundle ab = Proxies.res.GetAb(ABNAME.MUSIC);
			if (ab == null)
				return null;
			clip = ab.LoadAsset<AudioClip>(name);
			if (clip != null)
				clips[name] = clip;
			return clip;
		}
	}
}
