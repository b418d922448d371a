/*
 * Copies the rename elements, sorts them by Order, then renumbers the enabled ones 1, 2, 3… and
 * gives disabled ones 0; GetOrder looks up that number by type.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace Minoza.Audio.SCPCommunicator
{
	internal class ConvertRenameElement
	{
		private List<RenameElement> Elements;

		internal ConvertRenameElement(List<RenameElement> elements)
		{
			this.Elements = new List<RenameElement>(elements);
			// Example: Orders 5, 2, 9 with 5 disabled become 1, 0, 2.
			this.Elements.Sort((x, y) => { return x.Order.CompareTo(y.Order); });
			byte seq = 0;
			for (int i = 0; i < this.Elements.Count; i++)
			{
				RenameElement elem = this.Elements[i];
				if (!elem.Enable)
				{
					elem.Order = 0;
				}
				else
				{
					seq++;
					elem.Order = seq;
				}
				this.Elements[i] = elem;
			}
		}

		internal byte GetOrder(RenameFormatType type)
		{
			foreach (RenameElement elem in this.Elements)
			{
				if (elem.Type == type)
				{
					return elem.Order;
				}
			}

			// An absent type yields 0, like a disabled one.
			return 0;
		}
	}
}
