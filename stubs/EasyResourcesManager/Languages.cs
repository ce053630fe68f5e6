// Stand-in for the language-resources library that the product links, which no registry serves.
// It holds only what TorveLia uses: the language of an operator (boUser.LanguageID).

namespace EasyResourcesManager
{
    public class Languages
    {
        public enum eLanguages
        {
            English = 0
        }
    }
}
