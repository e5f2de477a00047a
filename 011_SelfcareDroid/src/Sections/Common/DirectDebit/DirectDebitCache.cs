/*
 * Process-wide singleton, created lazily on first access, that holds one flag recording whether a
 * debit card date update has happened; it is not persisted.
 */
using System;

namespace Selfcare.Droid.Sections.Common.DirectDebit
{
	public class DirectDebitCache
	{
		private bool debitCardDateUpdate;
		/// <summary>
		/// Lazy's default mode builds the single instance once, even under concurrent first access.
		/// </summary>
		private static readonly Lazy<DirectDebitCache> lazy = new Lazy<DirectDebitCache>(() => new DirectDebitCache());

		public static DirectDebitCache Instance { get { return lazy.Value; } }

		private DirectDebitCache()
		{
		}

		public void SetUpdateForDebitCardDate(bool isDateUpdate)
		{
			this.debitCardDateUpdate = isDateUpdate;
		}

		public bool GetDebitCardUpdateDateStatus()
		{
			return debitCardDateUpdate;
		}

		
	}
}
