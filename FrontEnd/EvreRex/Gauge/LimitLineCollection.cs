/*
 * Keeps an ordered list of LimitLine items and reports changes to one PropertyChanged event. The
 * collection raises it itself with "Add", "Remove" or "Clear" as the name, and it also relays each
 * item's own PropertyChanged. Items are subscribed when they enter the list and unsubscribed when
 * they leave, so that an item no longer held does not keep raising events.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Collections.Generic;

namespace EvreRex.Gauge
{
	public class LimitLineCollection : System.Collections.CollectionBase, INotifyPropertyChanged
	{
		public event PropertyChangedEventHandler PropertyChanged;
		#region Constructor
		public LimitLineCollection ()
		{
		}
		public LimitLineCollection(int capacity) : base(capacity)
		{
		}
		#endregion
		/// <summary>
		/// The name passed in is an operation label, not a property name, and the sender is the
		/// collection itself.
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
		/// Passes on the item's own sender and args, so a listener can tell an item edit from a
		/// list change by checking whether the sender is the collection.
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
		/// Reading an index outside the list gives null (for example index 3 with 3 items), but
		/// setting one goes through List and throws.
		/// </summary>
		public LimitLine this[int index]
		{
			get
			{
				if (index >= 0 &&  index < List.Count)
				{
					return List[index] as LimitLine;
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
		
		public int Add(LimitLine anItem)
		{
			// Returns the new item's index, which is the count before the add.
			return List.Add (anItem);
		}

		public virtual bool Contains(LimitLine anItem) 
		{
			return List.Contains (anItem);
		}

		public virtual int IndexOf(LimitLine anItem)
		{
			return List.IndexOf (anItem);
		}

		public virtual void Insert(int index, LimitLine anItem)
		{
			List.Insert (index, anItem);
		}

		public virtual void Remove(LimitLine anItem)
		{
			List.Remove (anItem);
		}
		#endregion

		#region CollectionBase Overrides
		/// <summary>
		/// Clear does not call OnRemoveComplete for each item, so every handler has to be detached
		/// here before the list empties.
		/// </summary>
		protected override void OnClear()
		{
			foreach (object obj in List)
			{
				LimitLine item = obj as LimitLine;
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
			LimitLine item = value as LimitLine;
			// Subscribing only after the insert succeeds means a failed insert leaves no handler
			// behind.
			if (item != null)
				item.PropertyChanged += new PropertyChangedEventHandler(Item_PropertyChanged);
			base.OnInsertComplete(index, value);
			NotifyPropertyChanged("Add");
		}

		protected override void OnRemoveComplete(int index, Object value)
		{
			LimitLine item = value as LimitLine;
			if (item != null)
				item.PropertyChanged -= new PropertyChangedEventHandler(Item_PropertyChanged);
			base.OnRemoveComplete(index, value);
			NotifyPropertyChanged("Remove");
		}

		/// <summary>
		/// A replacement moves the subscription from the old item to the new one and raises no
		/// labelled notification.
		/// </summary>
		protected override void OnSetComplete(int index, Object oldValue, Object newValue)
		{
			LimitLine oldItem = oldValue as LimitLine;
			if (oldItem != null)
				oldItem.PropertyChanged -= new PropertyChangedEventHandler(Item_PropertyChanged);
			LimitLine newItem = newValue as LimitLine;
			if (newItem != null)
				newItem.PropertyChanged += new PropertyChangedEventHandler(Item_PropertyChanged);
			base.OnSetComplete(index, oldValue, newValue);
		}
	
		#endregion
	}
}
