/*
 * Image subtype with a parameterless constructor that carries only the inherited metadata
 * properties.
 */
namespace IxraLio.IO.Images;

public class DDSImage: Image
{
    public DDSImage()
    { }
    
}

//https://github.com/Microsoft/DirectX-Specs/blob/master/d3d/DDSFileLayout.md
//https://docs.microsoft.com/en-us/windows/win32/direct3ddds/dx-graphics-dds-pguide
