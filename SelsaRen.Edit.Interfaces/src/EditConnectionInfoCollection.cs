/*
 * Stores EditConnectionInfo items in the CollectionBase list, so callers can add, read by position
 * and remove them without casting.
 */
using System.Collections.Generic;
using System.Collections;



namespace SelsaRen.Edit.Interfaces
{
	public class EditConnectionInfoCollection : CollectionBase
	{
		public EditConnectionInfoCollection()
		{
		}

		public EditConnectionInfo this[int index]
		{
			get
			{
				// The indexer is read-only, and an index outside the list throws from the
				// underlying list.
				return (EditConnectionInfo)List[index];
			}
		}

		public int Add (EditConnectionInfo item)
		{
			// Returns the zero-based position where the item was appended.
			return List.Add(item);
		}

		public void RemoveAt(int index)
		{
			List.RemoveAt(index);
		}

		public void Remove(EditConnectionInfo item)
		{
			List.Remove(item);
		}		
	}
}
