/*
 * Holds Range items in order and turns both list edits and item edits into one PropertyChanged
 * stream. Adds, removes and clears raise it with the collection as sender. Edits inside an item
 * are relayed with that item as sender. Each item is subscribed while it is in the list and
 * unsubscribed when it leaves.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Collections.Generic;

namespace EvreRex.Gauge
{
	public class RangeCollection : System.Collections.CollectionBase, INotifyPropertyChanged
	{
		public event PropertyChangedEventHandler PropertyChanged;
		#region Constructor
		public RangeCollection ()
		{
		}
		public RangeCollection(int capacity) : base(capacity)
		{
		}
		#endregion
		/// <summary>
		/// The sender is always the collection, and info is a label such as "Add" rather than a
		/// property name.
		/// </summary>
		private void NotifyPropertyChanged(String info)
		{
			if (PropertyChanged != null)
			{
				PropertyChangedEventArgs args = new PropertyChangedEventArgs(info);
				PropertyChanged(this, args);
			}
		}

		/// <summary>
		/// Forwards the args without change, so the Range that changed stays the sender the
		/// listener sees.
		/// </summary>
		void Item_PropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			if (PropertyChanged != null)
			{
				PropertyChanged(sender, e);
			}
		}

		#region Indexer Properties
		/// <summary>
		/// Out-of-range reads give null rather than throwing, while writes go through List and do
		/// throw for a bad index.
		/// </summary>
		public Range this[int index]
		{
			get
			{
				if (index >= 0 && index < List.Count)
				{
					return List[index] as Range;
				}
				return null;
			}
			set 
			{
				List[index] = value; 
			}
		}
		#endregion
		#region Interface methods
		
		public int Add(Range anItem)
		{
			return List.Add (anItem);
		}

		public virtual bool Contains(Range anItem) 
		{
			return List.Contains (anItem);
		}

		public virtual int IndexOf(Range anItem)
		{
			return List.IndexOf (anItem);
		}

		public virtual void Insert(int index, Range anItem)
		{
			List.Insert (index, anItem);
		}

		public virtual void Remove(Range anItem)
		{
			List.Remove (anItem);
		}
		#endregion

		#region CollectionBase Overrides
		/// <summary>
		/// Runs before the list empties, while the items can still be enumerated, because Clear
		/// skips the per-item remove hooks.
		/// </summary>
		protected override void OnClear()
		{
			foreach (object obj in List)
			{
				Range item = obj as Range;
				if (item != null)
					item.PropertyChanged -= new PropertyChangedEventHandler(Item_PropertyChanged);
			}
			base.OnClear();
		}

		protected override void OnClearComplete()
		{
			base.OnClearComplete();
			NotifyPropertyChanged("Clear");
		}

		protected override void OnInsertComplete(int index, Object value) 
		{
			Range item = value as Range;
			if (item != null)
				item.PropertyChanged += new PropertyChangedEventHandler(Item_PropertyChanged);
			base.OnInsertComplete(index, value);
			NotifyPropertyChanged("Add");
		}

		protected override void OnRemoveComplete(int index, Object value)
		{
			Range item = value as Range;
			if (item != null)
				item.PropertyChanged -= new PropertyChangedEventHandler(Item_PropertyChanged);
			base.OnRemoveComplete(index, value);
			NotifyPropertyChanged("Remove");
		}

		/// <summary>
		/// Swapping items changes which Range is listened to, but the collection raises no
		/// notification of its own here.
		/// </summary>
		protected override void OnSetComplete(int index, Object oldValue, Object newValue)
		{
			Range oldItem = oldValue as Range;
			if (oldItem != null)
				oldItem.PropertyChanged -= new PropertyChangedEventHandler(Item_PropertyChanged);
			Range newItem = newValue as Range;
			if (newItem != null)
				newItem.PropertyChanged += new PropertyChangedEventHandler(Item_PropertyChanged);
			base.OnSetComplete(index, oldValue, newValue);
		}
	
		#endregion
	}
}
