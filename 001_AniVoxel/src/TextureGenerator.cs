/*
 * Lays out voxel faces in a square texture atlas and paints flat per-material maps into it. Each
 * quad is measured along the two axes its face spans, and its corners are sorted into top/bottom
 * and left/right slots. _generateUVs then packs the rectangles, doubling the atlas until all fit,
 * and QuadPlacement.GenerateUVs turns a packed rectangle into per-corner UVs. The Generate*Texture
 * methods fill each packed rectangle with one value per channel.
 */
using System.Collections.Generic;
using IxraLio;
using IxraLio.Utilities;
using SixLabors.ImageSharp;
using SixLabors.ImageSharp.PixelFormats;

namespace AniVoxel
{
	public static class TextureGenerator
	{
		/// <summary>
		/// Width and Height give the face extent in pixels and PixelRect the packed position. The
		/// four index fields give the quad corner (0–3, as in Quad's indexer) that sits at each
		/// rectangle corner.
		/// </summary>
		public struct QuadPlacement
		{
			public int Width;
			public int Height;
			public Rectanglei PixelRect;
			public int TopLeftVertexIndex;
			public int TopRightVertexIndex;
			public int BottomLeftVertexIndex;
			public int BottomRightVertexIndex;

			/// <summary>
			/// Each UV is a rectangle edge divided by the texture size, stored at the corner's own
			/// index so uvs[i] belongs to quad[i]. For example, a rect at (4, 8) in a 128 texture
			/// gives top-left (0.03125, 0.0625). The four index fields must differ for every entry
			/// to be set.
			/// </summary>
			public Vector2[] GenerateUVs (float textureWidth, float textureHeight)
			{
				Vector2[] uvs = new Vector2[4];

				uvs[TopLeftVertexIndex] = new Vector2(PixelRect.X / textureWidth, PixelRect.Y / textureHeight);
				uvs[TopRightVertexIndex] = new Vector2(PixelRect.Right / textureWidth, PixelRect.Y / textureHeight);
				uvs[BottomLeftVertexIndex] = new Vector2(PixelRect.X / textureWidth, PixelRect.Bottom / textureHeight);
				uvs[BottomRightVertexIndex] = new Vector2(PixelRect.Right / textureWidth, PixelRect.Bottom / textureHeight);

				return uvs;
			}
		}

		/// <summary>
		/// Side length of the first square atlas tried; it grows only by doubling.
		/// </summary>
		private const int StartingSize = 128;

		/// <summary>
		/// Placements follow the collection's enumeration order, so entry i describes the i-th quad
		/// enumerated.
		/// </summary>
		public static ( int textureWidth, int textureHeight, QuadPlacement[] placements) GenerateUVs (IReadOnlyCollection<Quad> quads)
		{
			QuadPlacement[] placements = new QuadPlacement[quads.Count];
			_prepareQuadPlacements(quads, placements);

			return _generateUVs(placements);
		}

		/// <summary>
		/// The vertex index fields stay 0 here, so only Width, Height and PixelRect carry
		/// information in the result.
		/// </summary>
		public static ( int textureWidth, int textureHeight, QuadPlacement[] placements) GenerateUVs (IReadOnlyList<Sizei> sizes)
		{
			QuadPlacement[] placements = new QuadPlacement[sizes.Count];
			for (int i = 0; i < sizes.Count; i++)
			{
				placements[i].Width = sizes[i].Width;
				placements[i].Height = sizes[i].Height;
			}

			return _generateUVs(placements);
		}

		/// <summary>
		/// On the first rectangle that fails to fit, the side doubles and every rectangle is
		/// repacked in a fresh packer, so the final pass sets all PixelRects together. For example,
		/// if 128 fails, 256 is tried with the full list. The same array is returned, and width
		/// always equals height.
		/// </summary>
		private static ( int textureWidth, int textureHeight, QuadPlacement[] placements) _generateUVs (QuadPlacement[] placements)
		{
			int textureSize = StartingSize;
			bool success = false;

			ArevaloRectanglePacker packer;
			int width;
			int height;
			int textureWidth;
			int textureHeight;
			Point2 result = new Point2();

			while (!success)
			{
				success = true;
				packer = new ArevaloRectanglePacker(textureSize, textureSize);

				for (int i = 0; i < placements.Length; i++)
				{
					width = placements[i].Width;
					height = placements[i].Height;

					if (packer.TryPack(width, height, out result))
					{
						placements[i].PixelRect = new Rectanglei(result.X, result.Y, width, height);
					}
					else
					{
						success = false;
						textureSize *= 2;
						break;
					}
				}
			}

			return (textureSize, textureSize, placements);
		}

		/// <summary>
		/// The non-zero normal component picks the plane. X faces take width from Z and height from
		/// Y, Y faces take width from X and height from Z, and all others use X and Y. Coordinates
		/// are cast to int, which truncates. For example, +X face corners
		/// (1,0,0),(1,0,1),(1,1,1),(1,1,0) give a Z max pair of (1,2) and a min pair of (0,3), so
		/// width is 1.
		/// </summary>
		private static void _prepareQuadPlacements (IReadOnlyCollection<Quad> quads, QuadPlacement[] placements)
		{
			int index = 0;

			foreach (Quad quad in quads)
			{
				if (quad.Normal.X != 0)
				{
					( int maxVertexIndex1, int maxVertexIndex2 ) maxIndicesX = _maxIndices((int)quad.P1.Y, (int)quad.P2.Y, (int)quad.P3.Y, (int)quad.P4.Y);
					( int minVertexIndex1, int minVertexIndex2 ) minIndicesX = _minIndices((int)quad.P1.Y, (int)quad.P2.Y, (int)quad.P3.Y, (int)quad.P4.Y);
					( int maxVertexIndex1, int maxVertexIndex2 ) maxIndicesY = _maxIndices((int)quad.P1.Z, (int)quad.P2.Z, (int)quad.P3.Z, (int)quad.P4.Z);
					( int minVertexIndex1, int minVertexIndex2 ) minIndicesY = _minIndices((int)quad.P1.Z, (int)quad.P2.Z, (int)quad.P3.Z, (int)quad.P4.Z);

					// In this branch maxIndicesX and minIndicesX hold Y-axis corner pairs, while
					// the ...Y tuples hold Z-axis pairs.
					placements[index].Width = (int)(quad[maxIndicesY.maxVertexIndex1].Z - quad[minIndicesY.minVertexIndex1].Z);
					placements[index].Height = (int)(quad[maxIndicesX.maxVertexIndex1].Y - quad[minIndicesX.minVertexIndex1].Y);

					_determineVertexIndices(ref placements[index], quad.Normal.X, minIndicesY, maxIndicesY, minIndicesX, maxIndicesX);
				}
				else if (quad.Normal.Y != 0)
				{
					( int maxVertexIndex1, int maxVertexIndex2 ) maxIndicesX = _maxIndices((int)quad.P1.X, (int)quad.P2.X, (int)quad.P3.X, (int)quad.P4.X);
					( int minVertexIndex1, int minVertexIndex2 ) minIndicesX = _minIndices((int)quad.P1.X, (int)quad.P2.X, (int)quad.P3.X, (int)quad.P4.X);
					( int maxVertexIndex1, int maxVertexIndex2 ) maxIndicesY = _maxIndices((int)quad.P1.Z, (int)quad.P2.Z, (int)quad.P3.Z, (int)quad.P4.Z);
					( int minVertexIndex1, int minVertexIndex2 ) minIndicesY = _minIndices((int)quad.P1.Z, (int)quad.P2.Z, (int)quad.P3.Z, (int)quad.P4.Z);

					placements[index].Width = (int)(quad[maxIndicesX.maxVertexIndex1].X - quad[minIndicesX.minVertexIndex1].X);
					placements[index].Height = (int)(quad[maxIndicesY.maxVertexIndex1].Z - quad[minIndicesY.minVertexIndex1].Z);

					_determineVertexIndices(ref placements[index], quad.Normal.Y, minIndicesX, maxIndicesX, minIndicesY, maxIndicesY);
				}
				else
				{
					( int maxVertexIndex1, int maxVertexIndex2 ) maxIndicesX = _maxIndices((int)quad.P1.X, (int)quad.P2.X, (int)quad.P3.X, (int)quad.P4.X);
					( int minVertexIndex1, int minVertexIndex2 ) minIndicesX = _minIndices((int)quad.P1.X, (int)quad.P2.X, (int)quad.P3.X, (int)quad.P4.X);
					( int maxVertexIndex1, int maxVertexIndex2 ) maxIndicesY = _maxIndices((int)quad.P1.Y, (int)quad.P2.Y, (int)quad.P3.Y, (int)quad.P4.Y);
					( int minVertexIndex1, int minVertexIndex2 ) minIndicesY = _minIndices((int)quad.P1.Y, (int)quad.P2.Y, (int)quad.P3.Y, (int)quad.P4.Y);

					placements[index].Width = (int)(quad[maxIndicesX.maxVertexIndex1].X - quad[minIndicesX.minVertexIndex1].X);
					placements[index].Height = (int)(quad[maxIndicesY.maxVertexIndex1].Y - quad[minIndicesY.minVertexIndex1].Y);

					// For Z faces the max and min X pairs are passed in swapped positions,
					// mirroring the left/right choice compared with the other two branches.
					_determineVertexIndices(ref placements[index], quad.Normal.Z, maxIndicesX, minIndicesX, minIndicesY, maxIndicesY);
				}

				index++;
			}
		}

		/// <summary>
		/// X parameters describe the width axis and Y parameters the height axis. Top corners are
		/// the two max-height ones. A positive normal puts the max-width corner on the left, a
		/// negative one the min-width corner. For the +X example, max height is (2,3) and max width
		/// is (1,2), so top-left is 2, top-right 3, bottom-left 1 and bottom-right 0.
		/// </summary>
		private static void _determineVertexIndices (
			ref QuadPlacement placement,
			float normalComponent,
			( int minVertexIndex1, int minVertexIndex2 ) minIndicesX,
			( int maxVertexIndex1, int maxVertexIndex2 ) maxIndicesX,
			( int minVertexIndex1, int minVertexIndex2 ) minIndicesY,
			( int maxVertexIndex1, int maxVertexIndex2 ) maxIndicesY)
		{
			if (normalComponent > 0)
			{
				placement.TopLeftVertexIndex = maxIndicesY.maxVertexIndex1 == maxIndicesX.maxVertexIndex1 || maxIndicesY.maxVertexIndex1 == maxIndicesX.maxVertexIndex2 ? maxIndicesY.maxVertexIndex1 : maxIndicesY.maxVertexIndex2;
				placement.TopRightVertexIndex = placement.TopLeftVertexIndex == maxIndicesY.maxVertexIndex1 ? maxIndicesY.maxVertexIndex2 : maxIndicesY.maxVertexIndex1;
				placement.BottomLeftVertexIndex = minIndicesY.minVertexIndex1 == maxIndicesX.maxVertexIndex1 || minIndicesY.minVertexIndex1 == maxIndicesX.maxVertexIndex2 ? minIndicesY.minVertexIndex1 : minIndicesY.minVertexIndex2;
				placement.BottomRightVertexIndex = placement.BottomLeftVertexIndex == minIndicesY.minVertexIndex1 ? minIndicesY.minVertexIndex2 : minIndicesY.minVertexIndex1;
			}
			else
			{
				placement.TopLeftVertexIndex = maxIndicesY.maxVertexIndex1 == minIndicesX.minVertexIndex1 || maxIndicesY.maxVertexIndex1 == minIndicesX.minVertexIndex2 ? maxIndicesY.maxVertexIndex1 : maxIndicesY.maxVertexIndex2;
				placement.TopRightVertexIndex = placement.TopLeftVertexIndex == maxIndicesY.maxVertexIndex1 ? maxIndicesY.maxVertexIndex2 : maxIndicesY.maxVertexIndex1;
				placement.BottomLeftVertexIndex = minIndicesY.minVertexIndex1 == minIndicesX.minVertexIndex1 || minIndicesY.minVertexIndex1 == minIndicesX.minVertexIndex2? minIndicesY.minVertexIndex1 : minIndicesY.minVertexIndex2;
				placement.BottomRightVertexIndex = placement.BottomLeftVertexIndex == minIndicesY.minVertexIndex1 ? minIndicesY.minVertexIndex2 : minIndicesY.minVertexIndex1;
			}
		}

		/// <summary>
		/// Assumes the four values form two equal pairs, as along one axis of an axis-aligned
		/// rectangle. It returns the corners of the larger pair by finding which of b, c or d
		/// shares a's value. For example, with (0,1,1,0) a pairs with d and a &lt; c, giving (1,2).
		/// Four equal values give (2,3).
		/// </summary>
		private static ( int vertexIndex1, int vertexIndex2 ) _maxIndices (int a, int b, int c, int d)
		{
			if (a == b)
			{
				return a > c ? ( 0, 1 ) : ( 2, 3 );
			}

			if (a == c)
			{
				return a > d ? ( 0, 2 ) : ( 1, 3 );
			}

			return a > c ? ( 0, 3 ) : ( 1, 2 );
		}

		/// <summary>
		/// Same pairing with the comparison reversed: (0,1,1,0) gives (0,3), and four equal values
		/// also give (2,3), an extent of 0.
		/// </summary>
		private static ( int vertexIndex1, int vertexIndex2 ) _minIndices (int a, int b, int c, int d)
		{
			if (a == b)
			{
				return a < c ? ( 0, 1 ) : ( 2, 3 );
			}

			if (a == c)
			{
				return a < d ? ( 0, 2 ) : ( 1, 3 );
			}

			return a < c ? ( 0, 3 ) : ( 1, 2 );
		}

		/// <summary>
		/// The buffer starts all zero, so pixels outside every rectangle stay transparent black.
		/// With flipY, rectangle row y goes to image row height − y − 1; for example, row 0 of a
		/// 128 texture lands on row 127, so v = y / height counts from the image bottom.
		/// </summary>
		public static Image GenerateDiffuseTexture (int textureWidth, int textureHeight, IReadOnlyCollection<( Material material, QuadPlacement placement )> placements, bool flipY = true)
		{
			byte[] buffer = new byte[textureWidth * textureHeight * 4];

			foreach (( Material material, QuadPlacement placement ) tuple in placements)
			{
				Material material = tuple.material;
				QuadPlacement placement = tuple.placement;

				for (int y = placement.PixelRect.Y; y < placement.PixelRect.Bottom; y++)
				{
					int row = (flipY ? textureHeight - y - 1 : y) * textureWidth * 4;
						
					for (int x = placement.PixelRect.X; x < placement.PixelRect.Right; x++)
					{
						int index = row + x * 4;
						
						buffer[index] = material.Color.R;
						buffer[index + 1] = material.Color.G;
						buffer[index + 2] = material.Color.B;
						buffer[index + 3] = material.Color.A;
					}
				}
			}

			return Image.LoadPixelData<Rgba32>(buffer, textureWidth, textureHeight);
		}

		/// <summary>
		/// Writes red 0, roughness to green, metallic to blue and alpha 255, and an omit flag
		/// writes 0 instead. Values are scaled by 255 and truncated, so 0.5 becomes 127.
		/// </summary>
		public static Image GenerateORMTexture (
			int textureWidth,
			int textureHeight,
			IReadOnlyCollection<( Material material, QuadPlacement placement )> placements,
			bool omitRoughness,
			bool omitMetallic,
			bool flipY = true)
		{
			byte[] buffer = new byte[textureWidth * textureHeight * 4];

			foreach (( Material material, QuadPlacement placement ) tuple in placements)
			{
				Material material = tuple.material;
				QuadPlacement placement = tuple.placement;
				
				for (int y = placement.PixelRect.Y; y < placement.PixelRect.Bottom; y++)
				{
					int row = (flipY ? textureHeight - y - 1 : y) * textureWidth * 4;
						
					for (int x = placement.PixelRect.X; x < placement.PixelRect.Right; x++)
					{
						int index = row + x * 4;
						
						buffer[index] = 0;
						buffer[index + 1] = (byte)(omitRoughness ? 0 : material.Roughness * byte.MaxValue);
						buffer[index + 2] = (byte)(omitMetallic ? 0 : material.Metallic * byte.MaxValue);
						buffer[index + 3] = byte.MaxValue;
					}
				}
			}

			return Image.LoadPixelData<Rgba32>(buffer, textureWidth, textureHeight);
		}

		/// <summary>
		/// Greyscale: the metallic value scaled by 255 fills R, G and B at full alpha inside each
		/// rectangle.
		/// </summary>
		public static Image GenerateMetallicTexture (int textureWidth, int textureHeight, IReadOnlyCollection<( Material material, QuadPlacement placement )> placements, bool flipY = true)
		{
			byte[] buffer = new byte[textureWidth * textureHeight * 4];

			foreach (( Material material, QuadPlacement placement ) tuple in placements)
			{
				Material material = tuple.material;
				QuadPlacement placement = tuple.placement;
				
				for (int y = placement.PixelRect.Y; y < placement.PixelRect.Bottom; y++)
				{
					int row = (flipY ? textureHeight - y - 1 : y) * textureWidth * 4;
						
					for (int x = placement.PixelRect.X; x < placement.PixelRect.Right; x++)
					{
						int index = row + x * 4;
						byte metallic = (byte)(material.Metallic * byte.MaxValue);
						
						buffer[index] = metallic;
						buffer[index + 1] = metallic;
						buffer[index + 2] = metallic;
						buffer[index + 3] = byte.MaxValue;
					}
				}
			}

			return Image.LoadPixelData<Rgba32>(buffer, textureWidth, textureHeight);
		}

		/// <summary>
		/// Same layout as the metallic map, built from roughness.
		/// </summary>
		public static Image GenerateRoughnessTexture (int textureWidth, int textureHeight, IReadOnlyCollection<( Material material, QuadPlacement placement )> placements, bool flipY = true)
		{
			byte[] buffer = new byte[textureWidth * textureHeight * 4];

			foreach (( Material material, QuadPlacement placement ) tuple in placements)
			{
				Material material = tuple.material;
				QuadPlacement placement = tuple.placement;
				
				for (int y = placement.PixelRect.Y; y < placement.PixelRect.Bottom; y++)
				{
					int row = (flipY ? textureHeight - y - 1 : y) * textureWidth * 4;
						
					for (int x = placement.PixelRect.X; x < placement.PixelRect.Right; x++)
					{
						int index = row + x * 4;
						byte roughness = (byte)(material.Roughness * byte.MaxValue);
						
						buffer[index] = roughness;
						buffer[index + 1] = roughness;
						buffer[index + 2] = roughness;
						buffer[index + 3] = byte.MaxValue;
					}
				}
			}

			return Image.LoadPixelData<Rgba32>(buffer, textureWidth, textureHeight);
		}

		/// <summary>
		/// Each colour byte is scaled by the emission factor; for example, emission 0.5 on red 200
		/// gives 100. Alpha is 255 inside rectangles.
		/// </summary>
		public static Image GenerateEmissionRGBTexture (int textureWidth, int textureHeight, IReadOnlyCollection<( Material material, QuadPlacement placement )> placements, bool flipY = true)
		{
			byte[] buffer = new byte[textureWidth * textureHeight * 4];

			foreach (( Material material, QuadPlacement placement ) tuple in placements)
			{
				Material material = tuple.material;
				QuadPlacement placement = tuple.placement;

				for (int y = placement.PixelRect.Y; y < placement.PixelRect.Bottom; y++)
				{
					int row = (flipY ? textureHeight - y - 1 : y) * textureWidth * 4;

					for (int x = placement.PixelRect.X; x < placement.PixelRect.Right; x++)
					{
						int index = row + x * 4;
						
						buffer[index] = (byte)(material.Emission * material.Color.R);
						buffer[index + 1] = (byte)(material.Emission * material.Color.G);
						buffer[index + 2] = (byte)(material.Emission * material.Color.B);
						buffer[index + 3] = byte.MaxValue;
					}
				}
			}

			return Image.LoadPixelData<Rgba32>(buffer, textureWidth, textureHeight);
		}
	}
}
