/*
 * Element buffer for indexed drawing whose byte size is the index count times the stride's integer
 * value, with factory methods that allocate a buffer of the array's element type and upload the
 * whole array in one copy.
 */
using System;
using IxraLio.Platforms;

namespace IxraLio.Graphics;

public class IndexBuffer : Buffer
{
	public IndexBuffer(GraphicsDevice graphicsDevice, int indexCount, IndexBufferStrideType indexStride,
	    bool isStatic = false)
	    : base(graphicsDevice, BufferTargetARB.GL_ELEMENT_ARRAY_BUFFER, indexCount * (int)indexStride, isStatic)
	{
		Stride = indexStride;
	}

	/// <summary>
	/// Reverses the constructor's size: if the stride casts to 2, a 600-byte buffer reports 300
	/// indices.
	/// </summary>
	public int IndexCount => BufferSize / (int)Stride;

	public IndexBufferStrideType Stride { get; }

	public static IndexBuffer Create(GraphicsDevice graphicsDevice, uint[] indices, bool isStatic = false)
	{
		var indexBuffer = new IndexBuffer(graphicsDevice, indices.Length, IndexBufferStrideType.UnsignedInt, isStatic);
		unsafe
		{
			// The array is pinned so its address stays valid while BufferData copies it; byte
			// length is count times element size, written from offset 0.
			fixed (uint* i = indices)
				indexBuffer.BufferData((IntPtr)i, indices.Length * sizeof(uint), 0);
		}

		return indexBuffer;
	}

	public static IndexBuffer Create(GraphicsDevice graphicsDevice, ushort[] indices, bool isStatic = false)
	{
		var indexBuffer = new IndexBuffer(graphicsDevice, indices.Length, IndexBufferStrideType.UnsignedShort,
		    isStatic);
		unsafe
		{
			fixed (ushort* i = indices)
				indexBuffer.BufferData((IntPtr)i, indices.Length * sizeof(ushort), 0);
		}

		return indexBuffer;
	}

	public static IndexBuffer Create(GraphicsDevice graphicsDevice, byte[] indices, bool isStatic = false)
	{
		var indexBuffer = new IndexBuffer(graphicsDevice, indices.Length, IndexBufferStrideType.UnsignedByte, isStatic);
		unsafe
		{
			fixed (byte* i = indices)
				indexBuffer.BufferData((IntPtr)i, indices.Length * sizeof(byte), 0);
		}

		return indexBuffer;
	}

	/// <summary>
	/// Copy a 16 bit array into the index buffer.
	/// </summary>
	/// <param name="data">Data.</param>
	/// <param name="offset">Offset.</param>
	public void BufferData(ushort[] data, int offset = 0)
	{
		// offset is passed through unchanged; the byte length is computed from the element size.
		unsafe
		{
			fixed (ushort* i = data)
				BufferData((IntPtr)i, data.Length * sizeof(ushort), offset);
		}
	}

	public void BufferData(uint[] data, int offset = 0)
	{
		unsafe
		{
			fixed (uint* i = data)
				BufferData((IntPtr)i, data.Length * sizeof(uint), offset);
		}
	}
}
