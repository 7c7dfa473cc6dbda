using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// One animation that the Lua side plays: the clip's length, how it wraps, how far it has played
/// (m_fTimePlay, which Lua advances) and the events of its clip.
/// </summary>
public class CAnimationUnit
{
	public string name;
	public string m_uid;
	public string crossMode;
	public bool isCrossMode;
	public float m_fClipLength;
	public float m_fTimePlay;
	public float m_FadeFactor;
	public int loopTime;
	public WrapMode wrapMode;
	public List<CClipEvent> m_listClipEvent = new List<CClipEvent>();

	public CAnimationUnit(string name, float clipLength, string crossMode)
	{
		this.name = name;
		SetClipLength(clipLength);
		CrossMode = crossMode;
		SetLoopTime();
	}

	public string CrossMode
	{
		get { return crossMode; }
		set
		{
			crossMode = value;
			isCrossMode = !string.IsNullOrEmpty(value);
		}
	}

	public void SetClipLength(float clipLength)
	{
		m_fClipLength = clipLength;
	}

	/// <summary>How many passes the unit plays: -1 (without end) for the repeating wrap modes, else 1.</summary>
	public void SetLoopTime()
	{
		loopTime = wrapMode == WrapMode.Loop || wrapMode == WrapMode.PingPong || wrapMode == WrapMode.ClampForever ? -1 : 1;
	}

	/// <summary>How far the pass under way has got, from 0 to 1.</summary>
	public float animationRatio
	{
		get
		{
			if (m_fClipLength == 0) return 0;
			if (IsOver) return 1;
			return m_fTimePlay % m_fClipLength / m_fClipLength;
		}
	}

	public bool IsOver
	{
		get { return loopTime >= 0 && m_fTimePlay >= m_fClipLength * loopTime; }
	}

	public bool IsPlaying
	{
		get { return m_fTimePlay > 0 && !IsOver; }
	}

	public void AddClipEvent(string name, string function, float time, string param)
	{
		m_listClipEvent.Add(new CClipEvent(name, function, time, param));
	}

	public CClipEvent GetClipEvent(string name)
	{
		return m_listClipEvent.Find(e => e.name == name);
	}

	public void RemoveClipEvent(string name)
	{
		m_listClipEvent.RemoveAll(e => e.name == name);
	}

	public void ClearClipEvent()
	{
		m_listClipEvent.Clear();
	}
}
