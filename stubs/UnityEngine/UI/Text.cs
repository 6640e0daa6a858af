// Stand-in for Unity's UI text label: only the text the scripts write.
namespace UnityEngine.UI
{
    public class Text : Component
    {
        public string text;
    }
}
