// Engine stand-in: the engine's components and assets (renderers, materials, colliders, camera, audio, text mesh, textures).
using System;
using System.IO;

namespace UnityEngine
{
	public class Material : Object
	{
		public Color color = Color.white;
		public Texture mainTexture;
		public Material(Material source) { name = source.name; color = source.color; mainTexture = source.mainTexture; }
		public Material(string name) { this.name = name; }
	}

	public class Renderer : Component
	{
		Material shared;
		bool instanced;
		public bool enabled = true;
		public Material sharedMaterial { get { return shared; } set { shared = value; instanced = false; } }
		public Material material
		{
			get
			{
				if (!instanced)
				{
					Material source = shared ?? new Material("Default-Material");
					shared = new Material(source);
					shared.name = source.name + " (Instance)";
					instanced = true;
				}
				return shared;
			}
			set { shared = value; instanced = false; }
		}
	}
	public class MeshRenderer : Renderer { }
	public class SpriteRenderer : Renderer { }

	public abstract class Collider : Component { public bool enabled = true; }
	public class BoxCollider : Collider { }

	public class Camera : Behaviour
	{
		public static Camera main { get { GameObject g = Engine.FindWithTag("MainCamera"); return g == null ? null : g.GetComponent<Camera>(); } }
		/// <summary>
		/// Gives a ray that starts at the screen position itself and points along Vector3.forward;
		/// unlike Unity, this stub ignores the camera's position, rotation and projection.
		/// </summary>
		public Ray ScreenPointToRay(Vector3 position) { return new Ray(position, Vector3.forward); }
	}

	public class AudioClip : Object { }
	public class AudioSource : Behaviour
	{
		public AudioClip clip;
		public float volume = 1f;
		/// <summary>
		/// Always false in this stub, since Play only records the sound; Unity reports true while a
		/// clip is playing.
		/// </summary>
		public bool isPlaying { get { return false; } }
		public void Play() { Engine.Audio(this, clip); }
		public void PlayOneShot(AudioClip c) { Engine.Audio(this, c); }
	}
	public class AudioListener : Behaviour
	{
		public static float volume = 1f;
	}

	public class TextMesh : Component
	{
		public string text = "";
	}

	public class Canvas : Behaviour { }

	public enum TextureFormat { Alpha8 = 1, RGB24 = 3, RGBA32 = 4, ARGB32 = 5, RGB = 3 }

	public class Texture : Object
	{
		public virtual int width { get; set; }
		public virtual int height { get; set; }
	}

	public class Texture2D : Texture
	{
		internal Color[] pixels;
		public TextureFormat format;

		public Texture2D(int width, int height) : this(width, height, TextureFormat.RGBA32, false) { }
		public Texture2D(int width, int height, TextureFormat format, bool mipmap)
		{
			this.width = width; this.height = height; this.format = format;
			pixels = new Color[width * height];
			for (int i = 0; i < pixels.Length; i++) pixels[i] = new Color(0.804f, 0.804f, 0.804f, 1f);
		}

		public Color[] GetPixels() { return (Color[])pixels.Clone(); }
		/// <summary>
		/// The mip level is ignored here, and the full-size pixels come back.
		/// </summary>
		public Color[] GetPixels(int miplevel) { return GetPixels(); }
		public void SetPixels(Color[] colors) { Array.Copy(colors, pixels, Math.Min(colors.Length, pixels.Length)); }
		public void SetPixels(Color[] colors, int miplevel) { SetPixels(colors); }
		public Color GetPixel(int x, int y)
		{
			x = Mathf.Clamp(x, 0, width - 1); y = Mathf.Clamp(y, 0, height - 1);
			return pixels[y * width + x];
		}
		public void SetPixel(int x, int y, Color c) { if (x >= 0 && y >= 0 && x < width && y < height) pixels[y * width + x] = c; }
		public Color GetPixelBilinear(float u, float v)
		{
			float fx = u * width - 0.5f, fy = v * height - 0.5f;
			int x0 = Mathf.FloorToInt(fx), y0 = Mathf.FloorToInt(fy);
			float tx = fx - x0, ty = fy - y0;
			Color a = Color.Lerp(GetPixel(x0, y0), GetPixel(x0 + 1, y0), tx);
			Color b = Color.Lerp(GetPixel(x0, y0 + 1), GetPixel(x0 + 1, y0 + 1), tx);
			return Color.Lerp(a, b, ty);
		}
		/// <summary>
		/// Does nothing here, since the pixels only live in memory; Unity uploads the changed
		/// pixels to the GPU.
		/// </summary>
		public void Apply() { }
		public void Apply(bool updateMipmaps) { }

		// Reads a rectangle of the stand-in's screen (origin bottom-left, as Unity's) into this texture.
		public void ReadPixels(Rect source, int destX, int destY)
		{
			int sx = (int)source.x, sy = (int)source.y;
			for (int y = 0; y < (int)source.height && destY + y < height; y++)
				for (int x = 0; x < (int)source.width && destX + x < width; x++)
					SetPixel(destX + x, destY + y, Screen.ReadPixel(sx + x, sy + y));
		}

		public byte[] EncodeToJPG() { return EncodeToJPG(75); }
		public byte[] EncodeToJPG(int quality)
		{
			byte[] rgb = new byte[width * height * 3];
			for (int y = 0; y < height; y++)
				for (int x = 0; x < width; x++)
				{
					Color32 c = pixels[(height - 1 - y) * width + x];
					int i = (y * width + x) * 3;
					rgb[i] = c.r; rgb[i + 1] = c.g; rgb[i + 2] = c.b;
				}
			using (MemoryStream ms = new MemoryStream())
			{
				new StbImageWriteSharp.ImageWriter().WriteJpg(rgb, width, height, StbImageWriteSharp.ColorComponents.RedGreenBlue, ms, quality);
				return ms.ToArray();
			}
		}

		public bool LoadImage(byte[] data)
		{
			StbImageSharp.ImageResult img;
			try { img = StbImageSharp.ImageResult.FromMemory(data, StbImageSharp.ColorComponents.RedGreenBlueAlpha); }
			catch (Exception) { return false; }
			width = img.Width; height = img.Height;
			pixels = new Color[width * height];
			for (int y = 0; y < height; y++)
				for (int x = 0; x < width; x++)
				{
					int i = (y * width + x) * 4;
					pixels[(height - 1 - y) * width + x] = new Color32(img.Data[i], img.Data[i + 1], img.Data[i + 2], img.Data[i + 3]);
				}
			return true;
		}
	}
}
