/*
 * Resolves named assets through a content.json index read from ./assets/ and turns them into
 * textures and sounds. Initialize parses the index into _data. If it finds no content.json, or is
 * never called, Files is an empty dictionary, so every name lookup yields null and the loaders
 * fall back to a checker texture or the sound device's default sound. GetMetadata picks a metadata
 * class from each entry's "type" field. The loaders join BasePath with that metadata's file name
 * and read the bytes through the StorageContext.
 */
using System.Collections.Generic;
using System.IO;
using System.Text;
using IxraLio.Audio;
using IxraLio.Graphics;
using IxraLio.Platforms;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace IxraLio.Content
{
    public class ContentManager
    {
        /// <summary>
        /// All existence checks and byte reads go through this context, and paths are handed to it
        /// unchanged.
        /// </summary>
        private readonly StorageContext _context;
        /// <summary>
        /// Parsed content.json root, null until Initialize finds the file. Its "files" object maps
        /// asset names to entries that hold "type" and "metadata".
        /// </summary>
        private IDictionary<string, JToken> _data;


        public ContentManager(StorageContext context)
        {
            _context = context;
        }


        /// <summary>Gets the base path of a content project.</summary>
        public string BasePath => "./assets/";

        /// <summary>
        /// While _data is null, each call returns a new empty dictionary, so lookups made before
        /// Initialize miss instead of failing.
        /// </summary>
        private IDictionary<string, JToken> Files => _data == null ? new Dictionary<string, JToken>() : _data["files"] as IDictionary<string, JToken>;


        /// <summary>Initializes the Content Manager.</summary>
        public void Initialize()
        {
            if (Exists(BasePath + "content.json"))
            {
                var contentFromJson = Load(BasePath + "content.json");
                // The raw bytes are decoded as UTF-8 before JSON parsing.
                _data = JsonConvert.DeserializeObject<JObject>(Encoding.UTF8.GetString(contentFromJson));
            }
        }


        /// <summary>Check if the given asset exists in the project package</summary>
        /// <param name="filePath">The path to the asset within the project package</param>
        public bool Exists(string filePath)
        {
            return _context.Exists(filePath);
        }


        /// <summary>Load the raw data of the given asset from the project package</summary>
        /// <param name="filePath">The path to the asset within the project package</param>
        public byte[] Load(string filePath)
        {
            return _context.Load(filePath);
        }




        private IDictionary<string, JToken> GetFile(string name)
        {
            // Returns null both for an unknown name and for an entry that is not a JSON object.
            return !Files.TryGetValue(name, out var file) ? null : file as IDictionary<string, JToken>;
        }


        public string GetFilePath(string name)
        {
            var metadata = GetMetadata<ContentMetadata>(name);
            // Null metadata gives a null path rather than BasePath on its own.
            return metadata == null ? null : BasePath + metadata.FileName;
        }


        /// <summary>
        /// An unknown type string gives null. So does a built metadata object that is not a T,
        /// because of the as T cast: a "Sound" entry requested as Texture2DMetadata returns null.
        /// </summary>
        public T GetMetadata<T>(string name) where T : ContentMetadata
        {
            var file = GetFile(name);
            if (file == null)
            {
                return null;
            }

            // A type that is not a plain JSON value, or metadata that is not a JSON object, makes
            // the method return null.
            var type = file["type"] as JValue;
            var metadata = file["metadata"] as IDictionary<string, JToken>;
            if (type == null || metadata == null)
            {
                return null;
            }

            return type.ToObject<string>() switch
            {
                "Texture2D"      => new Texture2DMetadata(metadata) as T,
                "Texture2DAtlas" => new Texture2DAtlasMetadata(metadata) as T,
                "Sound"          => new ContentMetadata(metadata) as T,
                _                => null
            };
        }


        public Graphics.Texture2D LoadImage(GraphicsDevice graphicsDevice, string name, TextureWrapMode wrapMode)
        {
            // Missing or non-texture metadata yields a DefaultCheckerMap instead of null, so a
            // missing asset still draws as a texture.
            var metadata = GetMetadata<Texture2DMetadata>(name);
            if (metadata == null)
            {
                return new DefaultCheckerMap(graphicsDevice);
            }

            var texture = new Texture2D(graphicsDevice, wrapMode, false);

            var data = Load(BasePath + metadata.FileName);
            var rawImage = SixLabors.ImageSharp.Image.Load<SixLabors.ImageSharp.PixelFormats.Rgba32>(data);
            // Rgba32 has 32 bits per pixel, so this is width × height × 4 bytes. A 64×32 image
            // needs 8192 bytes.
            var bytes = new byte[rawImage.Width * rawImage.Height * (rawImage.PixelType.BitsPerPixel / 8)];
            rawImage.CopyPixelDataTo(bytes);
            // The texture size comes from the metadata Width and Height, not from rawImage.
            texture.Create(InternalFormat.GL_RGBA, false, bytes, metadata.Width, metadata.Height, null, PixelType.GL_UNSIGNED_BYTE);

            return texture;
        }


        /// <summary>
        /// Takes the path as given, with no BasePath and no content.json lookup, and sizes the
        /// texture from the decoded image.
        /// </summary>
        public Graphics.Texture2D LoadImageFromPath(GraphicsDevice graphicsDevice, string filePath, TextureWrapMode wrapMode)
        {
            var texture = new Texture2D(graphicsDevice, wrapMode, false);

            var data = Load(filePath);
            var rawImage = SixLabors.ImageSharp.Image.Load<SixLabors.ImageSharp.PixelFormats.Rgba32>(data);
            var bytes = new byte[rawImage.Width * rawImage.Height * 4];
            rawImage.CopyPixelDataTo(bytes);
            texture.Create(InternalFormat.GL_RGBA, false, bytes, rawImage.Width, rawImage.Height, null, PixelType.GL_UNSIGNED_BYTE);

            return texture;
        }


        public Sound LoadSound(SoundDevice soundDevice, string name)
        {
            // Sounds are looked up with the base metadata type, and only FileName is read from it.
            var metadata = GetMetadata<ContentMetadata>(name);
            if (metadata == null)
            {
                return soundDevice.GetDefaultSound();
            }

            var data = Load(this.BasePath + metadata.FileName);

            return soundDevice.LoadSound(data);
        }
    }
}
