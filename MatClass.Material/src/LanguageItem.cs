/*
 * Plain holder for a language's two code strings, with public fields and no logic.
 */
namespace MatClass.Material
{
    public class LanguageItem
    {
        public string Alpha3Code;
        public string ISO369;

        //-------------------------------------------------------------------------------
        public LanguageItem()
        {

        }
    }
}
