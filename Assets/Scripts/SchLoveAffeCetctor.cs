using System.Collections;
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// An effect applied to a set of GameObjects: DoAffect takes the objects from its arguments (single
/// objects or lists), reports the start at once, and the subclass calls _mEndDelegate when done.
/// </summary>
public abstract class SchLoveAffeCetctor
{
	protected List<GameObject> _mGameObjectList = new List<GameObject>();
	protected AffectorDelegate _mStartDelegate;
	protected AffectorDelegate _mEndDelegate;

	public virtual void DoAffect(AffectorDelegate startDel, AffectorDelegate endDel, params object[] args)
	{
		_mStartDelegate = startDel;
		_mEndDelegate = endDel;
		_mGameObjectList.Clear();
		if (args != null)
		{
			foreach (object arg in args)
			{
				if (arg is GameObject)
				{
					_mGameObjectList.Add((GameObject)arg);
				}
				else if (arg is IEnumerable)
				{
					foreach (object o in (IEnumerable)arg)
					{
						if (o is GameObject)
						{
							_mGameObjectList.Add((GameObject)o);
						}
					}
				}
			}
		}
		if (_mStartDelegate != null)
		{
			_mStartDelegate(this);
		}
	}
}
