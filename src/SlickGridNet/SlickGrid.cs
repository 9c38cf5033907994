using System.Web;
using System.Web.UI;
using Newtonsoft.Json;

namespace SlickGridNet
{
	/// <summary>
	/// Generic form of SlickGrid; TModel is unused in the shown body, so it adds only a type
	/// parameter on top of the base.
	/// </summary>
	internal class SlickGrid<TModel> : SlickGrid
	{
		public SlickGrid()
		{
		}
	}
}
