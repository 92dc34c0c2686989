/*
 * Wraps a first-in, first-out queue of EnumDocumentType values and maps description strings back
 * to those values.
 */
using System.Collections.Generic;

namespace JaldaLia.Common
{
	public sealed class PrintDocumentQueue
	{
		public PrintDocumentQueue()
		{
			_queue = new Queue<EnumDocumentType>();
		}

		private readonly Queue<EnumDocumentType> _queue;

		public EnumDocumentType GetTypeByDescription(string description)
		{
			var allValues = System.Enum.GetValues(typeof (EnumDocumentType));
			foreach (var value in allValues)
			{
				var documentType = (EnumDocumentType) value;
				// Matching against HelperStringEnum's string is exact and case-sensitive. The
				// first match in Enum.GetValues order wins, and no match yields PrazdnyDokument.
				if (HelperStringEnum.GetStringValue(documentType).Equals(description))
				{
					return documentType;
				}
			}

			return EnumDocumentType.PrazdnyDokument;
		}

		public bool Contains(EnumDocumentType documentType)
		{
			foreach (var doc in _queue)
			{
				if (doc == documentType)
				{
					return true;
				}
			}

			return false;
		}

		public void Enqueue(EnumDocumentType documentType)
		{
			_queue.Enqueue(documentType);
		}

		public EnumDocumentType Dequeue()
		{
			// Dequeue and Peek throw InvalidOperationException when the queue is empty.
			return _queue.Dequeue();
		}

		public EnumDocumentType Peek()
		{
			return _queue.Peek();
		}

		public int Count
		{
			get { return _queue.Count; }
		}
	}
}
