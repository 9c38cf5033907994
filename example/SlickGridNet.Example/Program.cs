/*
 * Builds an editable three-row task grid and prints a whole HTML page for it to standard output.
 * The rows and columns go into the grid first. The script and stylesheet paths are then gathered
 * into two collections, with the page's own jQuery files placed ahead of the grid's. Each path is
 * written into the head under the folder argument, and the grid's container and script follow in
 * the body.
 */
using System;
using System.Collections.Generic;
using Slick.Editors;
using Slick.Formatters;
using SlickGridNet;

namespace SlickGridNet.Example
{
    /// <summary>
    /// A row of the example grid.
    /// </summary>
    public class TaskItem
    {
        public string Title { get; set; }
        public int PercentComplete { get; set; }
        public bool Done { get; set; }
        public string Start { get; set; }
    }

    /// <summary>
    /// Prints an HTML page with one grid of tasks; the first argument is the folder of the client
    /// script library, as the page will see it.
    /// </summary>
    public static class Program
    {
        public static void Main(string[] args)
        {
            // Any trailing slashes collapse to one, so "assets//" becomes "assets/"; with no
            // argument the prefix is empty and paths stay relative to the page.
            string folder = args.Length > 0 ? args[0].TrimEnd('/') + "/" : "";

            List<TaskItem> tasks = new List<TaskItem>
            {
                new TaskItem { Title = "Write the spec", PercentComplete = 100, Done = true, Start = "12/01/2026" },
                new TaskItem { Title = "Build the grid", PercentComplete = 60, Done = false, Start = "12/07/2026" },
                new TaskItem { Title = "Ship it", PercentComplete = 0, Done = false, Start = "12/14/2026" }
            };

            // The id must be a valid client identifier, or Create throws; it also becomes the
            // container's element id and the "#tasksGrid" selector.
            SlickGrid grid = SlickGrid.Create("tasksGrid", tasks);
            // Field must match a TaskItem property name, because rows are written with their C#
            // property names, such as "Title".
            grid.Columns.Add(new SlickColumn { Id = "title", Name = "Title", Field = "Title", Editor = SlickEditors.TextEditor });
            grid.Columns.Add(new SlickColumn { Id = "percent", Name = "% Complete", Field = "PercentComplete", Editor = SlickEditors.PercentCompleteEditor, Formatter = SlickFormatters.PercentCompleteBarFormatter });
            grid.Columns.Add(new SlickColumn { Id = "done", Name = "Done", Field = "Done", Editor = SlickEditors.CheckboxEditor, Formatter = SlickFormatters.CheckmarkFormatter });
            grid.Columns.Add(new SlickColumn { Id = "start", Name = "Start", Field = "Start", Editor = SlickEditors.DateEditor });
            // Only options set here are written to the client; all others keep the client's own
            // defaults.
            grid.Options.Editable = true;
            grid.Options.AutoHeight = true;
            grid.Options.EnableCellNavigation = true;

            // jQuery and its plugins are the page's own; the client library ships them in lib/.
            ResourcesCollection scripts = new ResourcesCollection();
            // These must be added before IncludeScripts so that they load ahead of the grid's
            // scripts, which depend on jQuery.
            scripts.Add("lib/jquery-1.11.2.min.js");
            scripts.Add("lib/jquery-ui-1.11.3.min.js");
            scripts.Add("lib/jquery.event.drag-2.3.0.js");
            grid.IncludeScripts(scripts);
            ResourcesCollection stylesheets = new ResourcesCollection();
            // This adds only the grid's own stylesheets, so the collection starts empty.
            grid.IncludeStylesheets(stylesheets);

            Console.WriteLine("<!DOCTYPE html>");
            Console.WriteLine("<html>");
            Console.WriteLine("<head>");
            Console.WriteLine("<title>Tasks</title>");
            foreach (string stylesheet in stylesheets)
            {
                // Stylesheets go into the head before the scripts.
                Console.WriteLine("<link rel=\"stylesheet\" href=\"{0}{1}\" type=\"text/css\" />", folder, stylesheet);
            }
            foreach (string script in scripts)
            {
                Console.WriteLine("<script src=\"{0}{1}\"></script>", folder, script);
            }
            Console.WriteLine("</head>");
            Console.WriteLine("<body>");
            // The container div is printed before the script that looks it up by id, and every
            // library script has already loaded in the head.
            Console.WriteLine(grid.ToHtmlString());
            Console.WriteLine("</body>");
            Console.WriteLine("</html>");
        }
    }
}
