// Stand-in for the SoftMask UI package (Coffee.UIExtensions), a plain stand-in for a renderer:
// it keeps its settings and answers hit tests by its rectangle; nothing is drawn.
using UnityEngine;
using UnityEngine.UI;

namespace Coffee.UIExtensions
{
    public class SoftMask : Mask
    {
        public enum DesamplingRate { None = 0, x1 = 1, x2 = 2, x4 = 4, x8 = 8 }

        DesamplingRate rate = DesamplingRate.None;
        float soft = 1f;
        bool ignore, partOf;
        RenderTexture buffer;

        /// <summary>Whether a setting changed since the mask buffer was last made.</summary>
        public bool hasChanged { get; private set; }

        public DesamplingRate desamplingRate { get => rate; set { rate = value; hasChanged = true; } }

        public float softness { get => soft; set { soft = System.Math.Clamp(value, 0f, 1f); hasChanged = true; } }

        public bool ignoreParent { get => ignore; set { ignore = value; hasChanged = true; } }

        public bool partOfParent { get => partOf; set { partOf = value; hasChanged = true; } }

        /// <summary>The buffer the mask is drawn into: the screen, divided by the desampling rate.</summary>
        public RenderTexture softMaskBuffer
        {
            get
            {
                int d = rate == DesamplingRate.None ? 1 : (int)rate;
                if (buffer == null || hasChanged) buffer = new RenderTexture(Screen.width / d, Screen.height / d, 0);
                hasChanged = false;
                return buffer;
            }
        }

        /// <summary>The nearest SoftMask above this one, unless it ignores its parent.</summary>
        public SoftMask parent
        {
            get
            {
                if (ignore) return null;
                for (var t = transform.parent; t != null; t = t.parent)
                {
                    var m = t.gameObject.GetComponent<SoftMask>();
                    if (m != null) return m;
                }
                return null;
            }
        }

        public override Material GetModifiedMaterial(Material baseMaterial) => new Material(baseMaterial) { name = "SoftMask " + baseMaterial?.name };

        public bool IsRaycastLocationValid(Vector2 sp, Camera eventCamera, Graphic g, int[] interactions) => IsRaycastLocationValid(sp, eventCamera);
    }
}
