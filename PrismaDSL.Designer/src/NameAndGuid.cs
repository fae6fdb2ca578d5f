using System;
using Microsoft.VisualStudio.Modeling;
using Microsoft.VisualStudio.Modeling.Behavior;
using Microsoft.VisualStudio.Modeling.Design;
using Microsoft.VisualStudio.Modeling.Diagrams;
using Microsoft.VisualStudio.Modeling.Integration;
using Microsoft.VisualStudio.Modeling.Utilities;
using Microsoft.VisualStudio.Modeling.Validation;
using Microsoft.VisualStudio.Shell.Interop;
using Microsoft.VisualStudio.TextTemplating;
using Microsoft.VisualStudio.TextTemplating.VSHost;

namespace TORRADOR.DALLARIA.PrismaDSL.Designer
{
	/// <summary>
	/// This is a singly linked list of names, each with a repeatable Guid and an identifier built
	/// from that Guid.
	/// </summary>
	public class NameAndGuid
	{
		public string Name;
		public Guid guid;
		public string Id;
		public NameAndGuid next;
		/// <summary>
		/// The identifier depends only on the value of init, and init is incremented on each call.
		/// For example, starting from 5, the first name gets seed 5 and the second gets seed 6.
		/// Running the same calls in the same order gives the same identifiers.
		/// </summary>
		public void Initialize(string name, ref int init)
		{
			Name = name;
			// For serialization and deserialization purpose, the logic of this method should not change
			Random rnd = new Random(init);
			init++;
			byte[] buffer = new byte[16];
			// Random with a fixed seed returns the same 16 bytes every time, so the Guid can be
			// rebuilt.
			rnd.NextBytes(buffer);
			guid = new Guid(buffer);
			// replace the '-' which otherwise is giving problem to the parser
			string s = guid.ToString();
			// The 36-character Guid text keeps its length: its four hyphens become 'z'.
			s = s.Replace('-', 'z');
			// The "i" prefix makes the identifier start with a letter even when the Guid text
			// begins with a digit. The result is 37 characters long.
			Id = "i" + s;
			next = null;
		}


		/// <summary>
		/// This walks the list from root. When the name is found, searched is set to that node and
		/// isnew is false. Otherwise a new node is appended after last, and both last and searched
		/// point to it.
		/// </summary>
		public void Search(string name, NameAndGuid root, ref NameAndGuid last, ref NameAndGuid searched, ref bool isnew, ref int init)
		{
			// Reaching last ends the walk, so last must be the final node reachable from root.
			if (root.Equals(last))
			{
				if (last.Name != name)
				{
					// New names are only ever added at the tail. The order in which names are
					// first searched therefore decides which seed each name gets.
					NameAndGuid newlast = new NameAndGuid();
					// For serialization and deserialization purpose, the logic of this method should not change
					newlast.Initialize(name, ref init);
					last.next = newlast;
					last = newlast;
					searched = last;
					isnew = true;
				}
				else
				{
					searched = last;
					isnew = false;
				}
			}
			else
			{
				if (root.Name == name)
				{
					searched = root;
					isnew = false;
				}
				else
				{
					//search rec
					// For serialization and deserialization purpose, the logic of this method should not change
					Search(name, root.next, ref last, ref searched, ref isnew, ref init);
				}
			}
		}

	}
}
