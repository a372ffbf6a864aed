// Stand-in for Unity's UI package (UnityEngine.UI): only the Image colour that the game fades.
namespace UnityEngine.UI
{
    public class Image : Component
    {
        public Color color = new Color(1f, 1f, 1f, 1f);
    }
}
