// Stand-in for the Unity engine's sound, pictures and downloads: AudioSource records the clips it plays
// (no sound device), Texture2D holds pixels and encodes them through StbImageWriteSharp, WWW reads
// file:/// addresses under the working directory (decoded through StbImageSharp) and sends the rest with HttpClient.
using System;
using System.IO;
using System.Net.Http;
using System.Text;
using StbImageSharp;
using StbImageWriteSharp;

namespace UnityEngine
{
	public class AudioClip : Object { }

	public static class AudioListener
	{
		public static float volume = 1f;
	}

	public class AudioSource : Component
	{
		public float volume = 1f;

		public void PlayOneShot(AudioClip clip) { PlayOneShot(clip, 1f); }
		/// <summary>
		/// No sound is played and volumeScale is ignored; only the clip name is recorded, where
		/// Unity plays the clip.
		/// </summary>
		public void PlayOneShot(AudioClip clip, float volumeScale) { Engine.Events.Add("sound " + (clip == null ? "" : clip.name)); }
		/// <summary>The scene's own clip of this source: named after its object.</summary>
		public void Play() { Engine.Events.Add("sound " + name); }
		public void Pause() { }
	}

	public enum TextureFormat { ARGB32, RGB24, RGBA32 }

	public class Texture : Object
	{
		public int width { get; protected set; }
		public int height { get; protected set; }
	}

	public class Texture2D : Texture
	{
		Color[] pixels;
		public TextureFormat format = TextureFormat.RGBA32;

		public Texture2D(int width, int height)
		{
			this.width = width;
			this.height = height;
			pixels = new Color[width * height];
		}

		/// <summary>
		/// Builds a new white texture on each call, where Unity hands out one shared texture.
		/// </summary>
		public static Texture2D whiteTexture
		{
			get
			{
				var white = new Texture2D(4, 4) { name = "white" };
				Array.Fill(white.pixels, Color.white);
				return white;
			}
		}

		/// <summary>
		/// The mip level is ignored, since this stub keeps a single level.
		/// </summary>
		public Color[] GetPixels(int miplevel) { return (Color[])pixels.Clone(); }
		public void SetPixels(Color[] colors, int miplevel) { pixels = (Color[])colors.Clone(); }
		/// <summary>
		/// Empty here because pixels are read straight from the array, while Unity needs Apply to
		/// upload SetPixels changes to the graphics card.
		/// </summary>
		public void Apply() { }

		/// <summary>Reads the screen: without a renderer the frame is blank (black).</summary>
		public void ReadPixels(Rect source, int destX, int destY)
		{
			for (int y = 0; y < (int)source.height && y + destY < height; y++)
				for (int x = 0; x < (int)source.width && x + destX < width; x++)
					pixels[(y + destY) * width + x + destX] = Color.black;
		}

		// Строки Unity идут снизу вверх, строки файла - сверху вниз.
		byte[] Bytes()
		{
			var bytes = new byte[width * height * 4];
			for (int y = 0; y < height; y++)
				for (int x = 0; x < width; x++)
				{
					var c = pixels[(height - 1 - y) * width + x];
					int i = (y * width + x) * 4;
					bytes[i] = (byte)(c.r * 255);
					bytes[i + 1] = (byte)(c.g * 255);
					bytes[i + 2] = (byte)(c.b * 255);
					bytes[i + 3] = (byte)(c.a * 255);
				}
			return bytes;
		}

		public byte[] EncodeToPNG()
		{
			using (var stream = new MemoryStream())
			{
				new ImageWriter().WritePng(Bytes(), width, height, StbImageWriteSharp.ColorComponents.RedGreenBlueAlpha, stream);
				return stream.ToArray();
			}
		}

		public byte[] EncodeToJPG(int quality)
		{
			using (var stream = new MemoryStream())
			{
				new ImageWriter().WriteJpg(Bytes(), width, height, StbImageWriteSharp.ColorComponents.RedGreenBlueAlpha, stream, quality);
				return stream.ToArray();
			}
		}

		internal static Texture2D Decode(byte[] data, string name)
		{
			var image = ImageResult.FromMemory(data, StbImageSharp.ColorComponents.RedGreenBlueAlpha);
			var texture = new Texture2D(image.Width, image.Height) { name = name };
			for (int y = 0; y < image.Height; y++)
				for (int x = 0; x < image.Width; x++)
				{
					int i = (y * image.Width + x) * 4;
					texture.pixels[(image.Height - 1 - y) * image.Width + x] = new Color(image.Data[i] / 255f, image.Data[i + 1] / 255f, image.Data[i + 2] / 255f, image.Data[i + 3] / 255f);
				}
			return texture;
		}
	}

	public class Sprite : Object
	{
		/// <summary>
		/// Rect and pivot are ignored; the sprite only carries the texture's name.
		/// </summary>
		public static Sprite Create(Texture2D texture, Rect rect, Vector2 pivot) { return new Sprite { name = texture.name }; }
	}

	public class WWWForm
	{
		internal readonly MultipartFormDataContent content = new MultipartFormDataContent();

		public void AddBinaryData(string fieldName, byte[] contents, string fileName, string mimeType)
		{
			var part = new ByteArrayContent(contents);
			part.Headers.ContentType = new System.Net.Http.Headers.MediaTypeHeaderValue(mimeType);
			content.Add(part, fieldName, fileName);
		}
	}

	/// <summary>Done when made: a file:/// address is read from the working directory, others go through HttpClient (and http_proxy).</summary>
	public class WWW
	{
		readonly string url;
		readonly byte[] bytes;
		public readonly string error;

		public WWW(string url) : this(url, null) { }

		public WWW(string url, WWWForm form)
		{
			this.url = url;
			try
			{
				if (url.StartsWith("file:///"))
					bytes = File.ReadAllBytes(url.Substring("file:///".Length));
				else
					using (var client = new HttpClient())
					{
						var answer = form == null ? client.GetAsync(url).Result : client.PostAsync(url, form.content).Result;
						bytes = answer.Content.ReadAsByteArrayAsync().Result;
						if (!answer.IsSuccessStatusCode)
							error = (int)answer.StatusCode + " " + answer.ReasonPhrase;
					}
			}
			catch (Exception e)
			{
				error = (e.InnerException ?? e).Message;
				bytes = new byte[0];
			}
		}

		public string text { get { return Encoding.UTF8.GetString(bytes); } }
		public Texture2D texture { get { return Texture2D.Decode(bytes, Path.GetFileNameWithoutExtension(url)); } }
	}
}
