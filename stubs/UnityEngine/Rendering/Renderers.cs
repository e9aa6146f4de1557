// Stand-in for Unity's rendering objects (UnityEngine: Renderer, MeshRenderer, LineRenderer, Material, Shader,
// Texture2D, Sprite; UnityEngine.Rendering.ShadowCastingMode; UnityEngine.Rendering.Universal.DecalProjector):
// they keep their state (enabled, materials, colours, positions, widths, fade) and draw nothing.
using System.Collections.Generic;
using UnityEngine.Rendering;

namespace UnityEngine.Rendering
{
    public enum ShadowCastingMode
    {
        Off = 0,
        On = 1,
        TwoSided = 2,
        ShadowsOnly = 3
    }
}

namespace UnityEngine.Rendering.Universal
{
    /// <summary>A projected decal; keeps its fade (0 hidden .. 1 full).</summary>
    public class DecalProjector : Behaviour
    {
        [field: SerializeField] public float fadeFactor { get; set; } = 1f;
    }
}

namespace UnityEngine
{
    public class Shader : Object
    {
        private static readonly Dictionary<string, Shader> found = new Dictionary<string, Shader>();

        private Shader()
        {
        }

        /// <summary>The shader of that name; the same object for the same name.</summary>
        public static Shader Find(string name)
        {
            if (name == null) return null;
            if (!found.TryGetValue(name, out Shader shader))
            {
                shader = new Shader { name = name };
                found[name] = shader;
            }
            return shader;
        }
    }

    public class Material : Object
    {
        [SerializeField] private Shader shaderValue;
        [SerializeField] private Color colorValue = Color.white;

        public Material(Shader shader)
        {
            shaderValue = shader;
            name = shader != null ? shader.name : "";
        }

        /// <summary>A copy of another material (its shader, colour and name).</summary>
        public Material(Material source)
        {
            shaderValue = source.shaderValue;
            colorValue = source.colorValue;
            name = source.name;
        }

        private Material()
        {
        }

        public Shader shader
        {
            get => shaderValue;
            set => shaderValue = value;
        }

        public Color color
        {
            get => colorValue;
            set => colorValue = value;
        }
    }

    public class Texture2D : Object
    {
        [SerializeField] private int widthValue;
        [SerializeField] private int heightValue;

        /// <summary>Host-facing: a blank texture of the given size.</summary>
        public Texture2D(int width, int height)
        {
            widthValue = width;
            heightValue = height;
            name = "";
        }

        private Texture2D()
        {
        }

        public int width => widthValue;
        public int height => heightValue;
    }

    public sealed class Sprite : Object
    {
        private Sprite()
        {
        }

        public Texture2D texture { get; private set; }
        public Rect rect { get; private set; }

        /// <summary>Host-facing: a sprite over a part of a texture (placeholder icons); pivot as a fraction of the rect.</summary>
        public static Sprite Create(Texture2D texture, Rect rect, Vector2 pivot)
        {
            return new Sprite { texture = texture, rect = rect, name = texture != null ? texture.name : "" };
        }
    }

    /// <summary>
    /// Base of the renderers. material gives the renderer its own copy of its material on first read (so changing it
    /// leaves others that share it untouched); SetMaterials replaces the list.
    /// </summary>
    public class Renderer : Component
    {
        [SerializeField] private bool enabledValue = true;
        [SerializeField] private List<Material> materialList = new List<Material>();
        [SerializeField] private ShadowCastingMode shadowMode = ShadowCastingMode.On;
        [SerializeField] private bool receiveShadowsValue = true;
        private bool ownCopy;

        public bool enabled
        {
            get => enabledValue;
            set => enabledValue = value;
        }

        public Material material
        {
            get
            {
                if (materialList.Count == 0) return null;
                if (!ownCopy && materialList[0] != null)
                {
                    Material copy = new Material(materialList[0]);
                    copy.name = materialList[0].name + " (Instance)";
                    materialList[0] = copy;
                    ownCopy = true;
                }
                return materialList[0];
            }
            set
            {
                if (materialList.Count == 0) materialList.Add(value);
                else materialList[0] = value;
                ownCopy = true;
            }
        }

        public void SetMaterials(List<Material> materials)
        {
            materialList = new List<Material>(materials);
            ownCopy = false;
        }

        public ShadowCastingMode shadowCastingMode
        {
            get => shadowMode;
            set => shadowMode = value;
        }

        public bool receiveShadows
        {
            get => receiveShadowsValue;
            set => receiveShadowsValue = value;
        }
    }

    public class MeshRenderer : Renderer
    {
    }

    /// <summary>A line through points; keeps the points so the host or a test can read them.</summary>
    public class LineRenderer : Renderer
    {
        [SerializeField] private List<Vector3> positions = new List<Vector3>();
        [field: SerializeField] public float startWidth { get; set; } = 1f;
        [field: SerializeField] public float endWidth { get; set; } = 1f;
        [field: SerializeField] public Color startColor { get; set; } = Color.white;
        [field: SerializeField] public Color endColor { get; set; } = Color.white;
        [field: SerializeField] public bool useWorldSpace { get; set; } = true;

        /// <summary>Growing adds points at the origin, shrinking drops the last ones.</summary>
        public int positionCount
        {
            get => positions.Count;
            set
            {
                int count = System.Math.Max(0, value);
                while (positions.Count < count) positions.Add(Vector3.zero);
                if (positions.Count > count) positions.RemoveRange(count, positions.Count - count);
            }
        }

        public void SetPosition(int index, Vector3 position)
        {
            if (index < 0 || index >= positions.Count)
            {
                Debug.LogError("LineRenderer.SetPosition index out of bounds!");
                return;
            }
            positions[index] = position;
        }

        /// <summary>Sets the first points from the array, as many as both hold.</summary>
        public void SetPositions(Vector3[] newPositions)
        {
            int count = System.Math.Min(newPositions.Length, positions.Count);
            for (int i = 0; i < count; i++) positions[i] = newPositions[i];
        }

        public Vector3 GetPosition(int index) => positions[index];
    }
}
