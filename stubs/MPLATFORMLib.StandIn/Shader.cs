// Stands in for the MPLATFORMLib engine's shader (MFShaderClass), which can't run here: there is no
// GPU; it hands on its props (the shader and its parameters) as strings of each frame it processes.
namespace MPLATFORMLib.StandIn
{
    using System.Runtime.InteropServices;

    [ComVisible(true), ClassInterface(ClassInterfaceType.None)]
    public class Shader : Processor, IMFShader
    {
        internal override NamedValues Shown => props;
    }
}
