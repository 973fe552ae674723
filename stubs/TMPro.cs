// Stand-in for the TextMesh Pro package (TMPro): a text component that keeps what it is given.
using UnityEngine;

namespace TMPro
{
    public enum TextAlignmentOptions { Center }

    public class TextMeshPro : Behaviour
    {
        public TextAlignmentOptions alignment;
        public float fontSize;
        public string text;
        public Color color;
    }
}
