/*
 * Contract for objects that add their scripts and stylesheets to resource collections and return
 * client code.
 */
using System.Web;

namespace SlickGridNet.Serialization
{
	public interface ISelfRealize
	{
        void IncludeScripts(ResourcesCollection scripts);

        void IncludeStylesheets(ResourcesCollection stylesheets);

		string GetCode();
	}
}
