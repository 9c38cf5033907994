using System.Collections.ObjectModel;

namespace SlickGridNet
{
	/// <summary>
	/// A page's ordered list of script or stylesheet paths; a path it already holds is not added
	/// again, so each file is loaded once however many grids ask for it.
	/// </summary>
	public class ResourcesCollection : Collection<string>
	{
		protected override void InsertItem(int index, string item)
		{
			if (!Contains(item))
			{
				base.InsertItem(index, item);
			}
		}
	}
}
