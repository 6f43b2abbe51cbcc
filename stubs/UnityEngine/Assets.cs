// Stands in for the Unity engine's assets (Texture, Texture2D, Material, Shader, Font, Mesh, AudioClip, TextAsset, AssetBundle): plain holders, nothing is drawn.
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;

namespace UnityEngine
{
	public enum TextureFormat
	{
		ARGB32 = 5
	}

	public enum FilterMode
	{
		Point = 0
	}

	public enum MeshTopology
	{
		Triangles = 0,
		LineStrip = 4
	}

	public class Texture : Object
	{
		internal int m_Width;
		internal int m_Height;

		public virtual int width { get { return m_Width; } set { m_Width = value; } }
		public virtual int height { get { return m_Height; } set { m_Height = value; } }
		public FilterMode filterMode { get; set; }
	}

	public class Texture2D : Texture
	{
		private Color[] m_Pixels;

		/// <summary>
		/// The format and mipmap arguments are ignored here, and only a plain pixel array is kept,
		/// whereas the engine creates the texture in that format, with a mipmap chain when asked.
		/// </summary>
		public Texture2D(int width, int height, TextureFormat format, bool mipmap)
		{
			m_Width = width;
			m_Height = height;
			m_Pixels = new Color[Math.Max(0, width * height)];
		}

		/// <summary>
		/// Out-of-range coordinates are always clamped to the edge here, whereas the engine clamps
		/// or repeats them according to the texture's wrap mode.
		/// </summary>
		public Color GetPixel(int x, int y)
		{
			if (m_Width == 0 || m_Height == 0) { return Color.clear; }
			x = Mathf.Clamp(x, 0, m_Width - 1);
			y = Mathf.Clamp(y, 0, m_Height - 1);
			return m_Pixels[y * m_Width + x];
		}

		public void SetPixel(int x, int y, Color color)
		{
			if (x < 0 || y < 0 || x >= m_Width || y >= m_Height) { return; }
			m_Pixels[y * m_Width + x] = color;
		}

		/// <summary>
		/// This is empty in the stub, because SetPixel already writes the array that GetPixel
		/// reads; the engine's Apply uploads the changed pixels to the graphics card.
		/// </summary>
		public void Apply() { }
	}

	public sealed class Shader : Object
	{
		/// <summary>
		/// This never returns null here, since any name gives a new shader of that name, whereas
		/// the engine returns null for a shader it can't find.
		/// </summary>
		public static Shader Find(string name)
		{
			Shader s = new Shader();
			s.name = name;
			return s;
		}
	}

	public class Material : Object
	{
		private Dictionary<string, Texture> m_Textures = new Dictionary<string, Texture>();
		private Dictionary<string, float> m_Floats = new Dictionary<string, float>();
		private Dictionary<string, Color> m_Colors = new Dictionary<string, Color>();

		public Material(Shader shader)
		{
			this.shader = shader;
			shaderKeywords = new string[0];
			renderQueue = 2000;
		}

		public Material(Material source)
		{
			shader = source.shader;
			shaderKeywords = (string[])source.shaderKeywords.Clone();
			renderQueue = source.renderQueue;
			name = source.name;
			m_Textures = new Dictionary<string, Texture>(source.m_Textures);
			m_Floats = new Dictionary<string, float>(source.m_Floats);
			m_Colors = new Dictionary<string, Color>(source.m_Colors);
		}

		public Shader shader { get; set; }
		public string[] shaderKeywords { get; set; }
		public int renderQueue { get; set; }

		public Color color { get { return GetColor("_Color"); } set { SetColor("_Color", value); } }

		internal override Object CloneAsset() { return new Material(this); }

		public void SetTexture(string propertyName, Texture texture) { m_Textures[propertyName] = texture; }
		public void SetFloat(string propertyName, float value) { m_Floats[propertyName] = value; }
		private void SetColor(string propertyName, Color color) { m_Colors[propertyName] = color; }
		private Color GetColor(string propertyName) { Color c; return m_Colors.TryGetValue(propertyName, out c) ? c : Color.white; }
	}

	public sealed class Font : Object
	{
	}

	public sealed class AudioClip : Object
	{
		public float length { get; internal set; }
	}

	public sealed class TextAsset : Object
	{
		internal byte[] m_Bytes = new byte[0];

		public string text { get { return Encoding.UTF8.GetString(m_Bytes); } }
		public byte[] bytes { get { return m_Bytes; } }

	}

	public struct BoneWeight
	{
		public int boneIndex0;
		public int boneIndex1;
		public int boneIndex2;
		public int boneIndex3;
		public float weight0;
		public float weight1;
		public float weight2;
		public float weight3;
	}

	public sealed class Mesh : Object
	{
		private Vector3[] m_Vertices = new Vector3[0];
		private List<int[]> m_Indices = new List<int[]> { new int[0] };
		private List<MeshTopology> m_Topology = new List<MeshTopology> { MeshTopology.Triangles };

		public Mesh()
		{
			normals = new Vector3[0];
			tangents = new Vector4[0];
			uv = new Vector2[0];
			uv1 = new Vector2[0];
			uv2 = new Vector2[0];
			colors = new Color[0];
			colors32 = new Color32[0];
			boneWeights = new BoneWeight[0];
			bindposes = new Matrix4x4[0];
		}

		public Vector3[] vertices
		{
			get { return (Vector3[])m_Vertices.Clone(); }
			set { m_Vertices = value == null ? new Vector3[0] : (Vector3[])value.Clone(); }
		}

		public int vertexCount { get { return m_Vertices.Length; } }

		public Vector3[] normals { get; set; }
		public Vector4[] tangents { get; set; }
		public Vector2[] uv { get; set; }
		public Vector2[] uv1 { get; set; }
		public Vector2[] uv2 { get; set; }
		public Color[] colors { get; set; }
		public Color32[] colors32 { get; set; }
		public BoneWeight[] boneWeights { get; set; }
		public Matrix4x4[] bindposes { get; set; }
		public Bounds bounds { get; set; }

		public int subMeshCount
		{
			get { return m_Indices.Count; }
			set
			{
				while (m_Indices.Count < value) { m_Indices.Add(new int[0]); m_Topology.Add(MeshTopology.Triangles); }
				while (m_Indices.Count > value && m_Indices.Count > 1) { m_Indices.RemoveAt(m_Indices.Count - 1); m_Topology.RemoveAt(m_Topology.Count - 1); }
			}
		}

		public int[] triangles
		{
			get
			{
				List<int> all = new List<int>();
				for (int i = 0; i < m_Indices.Count; i++)
				{
					if (m_Topology[i] == MeshTopology.Triangles) { all.AddRange(m_Indices[i]); }
				}
				return all.ToArray();
			}
			set
			{
				m_Indices = new List<int[]> { value == null ? new int[0] : (int[])value.Clone() };
				m_Topology = new List<MeshTopology> { MeshTopology.Triangles };
			}
		}

		internal override Object CloneAsset()
		{
			Mesh m = (Mesh)ShallowCopy();
			m.m_Indices = new List<int[]>(m_Indices);
			m.m_Topology = new List<MeshTopology>(m_Topology);
			return m;
		}

		public int[] GetTriangles(int submesh) { return m_Topology[submesh] == MeshTopology.Triangles ? (int[])m_Indices[submesh].Clone() : new int[0]; }
		public void SetTriangles(int[] triangles, int submesh) { SetIndices(triangles, MeshTopology.Triangles, submesh); }
		public int[] GetIndices(int submesh) { return (int[])m_Indices[submesh].Clone(); }
		public MeshTopology GetTopology(int submesh) { return m_Topology[submesh]; }

		public void SetIndices(int[] indices, MeshTopology topology, int submesh)
		{
			if (submesh >= m_Indices.Count) { subMeshCount = submesh + 1; }
			m_Indices[submesh] = indices == null ? new int[0] : (int[])indices.Clone();
			m_Topology[submesh] = topology;
		}

		public void RecalculateBounds()
		{
			if (m_Vertices.Length == 0) { bounds = new Bounds(Vector3.zero, Vector3.zero); return; }
			Bounds b = new Bounds(m_Vertices[0], Vector3.zero);
			foreach (Vector3 v in m_Vertices) { b.Encapsulate(v); }
			bounds = b;
		}

	}

	public class AsyncOperation : YieldInstruction
	{
		internal bool isDone { get; set; }
	}

	public sealed class AssetBundleRequest : AsyncOperation
	{
		public Object asset { get; internal set; }
	}

	// A bundle file can't be read without the engine: a bundle stands for its file, and what it holds
	// is answered as Resources answers a missing file (a blank placeholder of an art type, else null).
	public sealed class AssetBundle : Object
	{
		private string m_Path;
		private bool m_Unloaded;

		public static AssetBundle CreateFromFile(string path)
		{
			if (!File.Exists(path)) { return null; }
			AssetBundle ab = new AssetBundle();
			ab.m_Path = path;
			ab.name = Path.GetFileName(path);
			return ab;
		}

		private Object Load(string name, Type type)
		{
			if (m_Unloaded) { return null; }
			return Resources.Placeholder(name, type);
		}

		public Object Load(string name) { return Load(name, typeof(Object)); }

		/// <summary>
		/// The request is already finished when it is returned, whereas the engine's request
		/// completes asynchronously and isDone turns true later.
		/// </summary>
		public AssetBundleRequest LoadAsync(string name, Type type)
		{
			AssetBundleRequest req = new AssetBundleRequest();
			req.asset = Load(name, type);
			req.isDone = true;
			return req;
		}

		public void Unload(bool unloadAllLoadedObjects) { m_Unloaded = true; }
	}
}
