/*
 * Holds a typed list of IndexedColor gradient stops on top of CollectionBase, together with a
 * gradient direction. Each typed method forwards to the base IList implementation, and the two
 * stop accessors check bounds first.
 */
using System;
using System.Collections;
using System.Reflection;
using EvreRex.WaitingBar;

[DefaultMember("Item")]
internal sealed class ColorStopCollection : CollectionBase
{
	public GradientFillDirection Direction;

	public ColorStopCollection()
	{
	}

	public int Add(IndexedColor stop)
	{
		return ((IList) this).Add(stop);
	}

	public int IndexOf(IndexedColor stop)
	{
		return ((IList) this).IndexOf(stop);
	}

	public void Insert(int index, IndexedColor stop)
	{
		((IList) this).Insert(index, stop);
	}

	public void Remove(IndexedColor stop)
	{
		((IList) this).Remove(stop);
	}

	public bool Contains(IndexedColor stop)
	{
		return ((IList) this).Contains(stop);
	}

	/// <summary>
	/// Any index outside 0 to Count-1, including any index on an empty list, throws before the list
	/// is read.
	/// </summary>
	public IndexedColor GetStop(int index)
	{
		if ((index >= 0) && (index < Count))
		{
			return ((IndexedColor) ((IList) this)[index]);
		}
		throw new ArgumentOutOfRangeException();
	}

	public void SetStop(int index, IndexedColor stop)
	{
		if ((index >= 0) && (index < Count))
		{
			((IList) this)[index] = stop;
		}
		else
		{
			throw new ArgumentOutOfRangeException();
		}
	}
}
