/*
 * Editor type with only an empty constructor; SlickEditors shares one.
 */
using SlickGridNet;

namespace Slick.Editors
{
    public class CheckboxEditor : SlickEditor
    {
        public CheckboxEditor()
        {
        }
    }
}
