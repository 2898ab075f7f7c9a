/*
 * Holds the OpenGL ES 2.0 enumerant values as named integer constants nested inside AndroidGL, so
 * GL calls can pass targets, capabilities, formats, query names and error codes by name instead of
 * by raw number. Every member is a public const int, so the C# compiler copies each value into the
 * code that uses it, and callers built earlier keep the old number until they are rebuilt. Each
 * constant carries a Register attribute holding its upper-case Java name, and the managed name is
 * that name in Pascal case without underscores. There is no state, no method and no call order to
 * keep.
 */
using System;
using Android.Opengl;
using Android.Graphics;
using Org.Jalmerel.Backend;
using Javax.Microedition.Khronos.Opengles;


namespace Org.Jalmerel.Gdx
{
    public partial class AndroidGL : Java.Lang.Object, IGL
    {

        /// <summary>
        /// Static, so it is never instantiated and members are reached as
        /// AndroidGL.InterfaceConsts.Name. Members are sorted by registered name in character-code
        /// order, where an underscore sorts after letters. So ACTIVE_ATTRIBUTES precedes
        /// ACTIVE_ATTRIBUTE_MAX_LENGTH and TEXTURE10 precedes TEXTURE2. Values are not kept in
        /// numeric order, so a new constant goes in by its name.
        /// </summary>
        public static class InterfaceConsts
        {
            /// <summary>
            /// Parameter names for glGetProgramiv. A program query reads a count such as
            /// ActiveUniforms (35718) first, then loops over indices from 0 to count minus 1. The
            /// max-length values include the terminating null, so a name buffer sized from them
            /// fits the longest name.
            /// </summary>
            [global::Android.Runtime.Register("ACTIVE_ATTRIBUTES")]
            public const int ActiveAttributes = 35721;
            [global::Android.Runtime.Register("ACTIVE_ATTRIBUTE_MAX_LENGTH")]
            public const int ActiveAttributeMaxLength = 35722;
            [global::Android.Runtime.Register("ACTIVE_UNIFORMS")]
            public const int ActiveUniforms = 35718;
            [global::Android.Runtime.Register("ACTIVE_UNIFORM_MAX_LENGTH")]
            public const int ActiveUniformMaxLength = 35719;
            /// <summary>
            /// glGetFloatv with either name fills two floats, the minimum then the maximum, so the
            /// destination needs two slots. Widths and sizes outside that range are clamped.
            /// </summary>
            [global::Android.Runtime.Register("ALIASED_LINE_WIDTH_RANGE")]
            public const int AliasedLineWidthRange = 33902;
            [global::Android.Runtime.Register("ALIASED_POINT_SIZE_RANGE")]
            public const int AliasedPointSizeRange = 33901;
            /// <summary>
            /// Alpha, Rgb (6407), Rgba (6408), Luminance (6409) and LuminanceAlpha (6410) are pixel
            /// formats for texture uploads. In ES 2.0 the internal format passed must equal the
            /// format, for example Rgba with Rgba.
            /// </summary>
            [global::Android.Runtime.Register("ALPHA")]
            public const int Alpha = 6406;
            /// <summary>
            /// AlphaBits and the other *Bits names are glGetIntegerv queries for the bit depth of
            /// each buffer of the current framebuffer. A StencilBits (3415) result of 0 means no
            /// stencil buffer is present.
            /// </summary>
            [global::Android.Runtime.Register("ALPHA_BITS")]
            public const int AlphaBits = 3413;
            /// <summary>
            /// Comparison functions for glDepthFunc and glStencilFunc are consecutive: Never 512,
            /// Less 513, Equal 514, Lequal 515, Greater 516, Notequal 517, Gequal 518 and Always
            /// 519. So index i maps to Never + i; for example, 3 gives 515, Lequal.
            /// </summary>
            [global::Android.Runtime.Register("ALWAYS")]
            public const int Always = 519;
            /// <summary>
            /// ArrayBuffer (34962) holds vertex attributes and ElementArrayBuffer (34963) holds
            /// indices, and their binding query names follow at 34964 and 34965. Core ES 2.0
            /// accepts only UnsignedByte or UnsignedShort indices; UnsignedInt indices need an
            /// extension.
            /// </summary>
            [global::Android.Runtime.Register("ARRAY_BUFFER")]
            public const int ArrayBuffer = 34962;
            [global::Android.Runtime.Register("ARRAY_BUFFER_BINDING")]
            public const int ArrayBufferBinding = 34964;
            [global::Android.Runtime.Register("ATTACHED_SHADERS")]
            public const int AttachedShaders = 35717;
            /// <summary>
            /// Face selectors for glCullFace and the separate stencil calls. FrontAndBack is 1032,
            /// not 1030, so it cannot be derived by counting on from Front (1028).
            /// </summary>
            [global::Android.Runtime.Register("BACK")]
            public const int Back = 1029;
            /// <summary>
            /// Blend is a capability for glEnable and glDisable, as are DepthTest 2929, StencilTest
            /// 2960, Dither 3024, ScissorTest 3089, PolygonOffsetFill 32823 and
            /// SampleAlphaToCoverage 32926. Blending is off until enabled, so setting blend factors
            /// alone changes nothing.
            /// </summary>
            [global::Android.Runtime.Register("BLEND")]
            public const int Blend = 3042;
            /// <summary>
            /// These blend names are glGetIntegerv queries that read back the current factors and
            /// equations, for saving state before a draw and restoring it after. They are not
            /// values to pass to glBlendFunc.
            /// </summary>
            [global::Android.Runtime.Register("BLEND_DST_ALPHA")]
            public const int BlendDstAlpha = 32970;
            [global::Android.Runtime.Register("BLEND_DST_RGB")]
            public const int BlendDstRgb = 32968;
            [global::Android.Runtime.Register("BLEND_EQUATION_ALPHA")]
            public const int BlendEquationAlpha = 34877;
            [global::Android.Runtime.Register("BLEND_EQUATION_RGB")]
            public const int BlendEquationRgb = 32777;
            [global::Android.Runtime.Register("BLEND_SRC_ALPHA")]
            public const int BlendSrcAlpha = 32971;
            [global::Android.Runtime.Register("BLEND_SRC_RGB")]
            public const int BlendSrcRgb = 32969;
            [global::Android.Runtime.Register("BLUE_BITS")]
            public const int BlueBits = 3412;
            /// <summary>
            /// Type codes reported by glGetActiveUniform and glGetActiveAttrib: FloatVec2–4 are
            /// 35664–35666, IntVec2–4 are 35667–35669, Bool is 35670, BoolVec2–4 are 35671–35673,
            /// FloatMat2–4 are 35674–35676, Sampler2d is 35678 and SamplerCube is 35680. Scalar
            /// float and int are reported as Float and Int.
            /// </summary>
            [global::Android.Runtime.Register("BOOL")]
            public const int Bool = 35670;
            [global::Android.Runtime.Register("BOOL_VEC2")]
            public const int BoolVec2 = 35671;
            [global::Android.Runtime.Register("BOOL_VEC3")]
            public const int BoolVec3 = 35672;
            [global::Android.Runtime.Register("BOOL_VEC4")]
            public const int BoolVec4 = 35673;
            /// <summary>
            /// Names for glGetBufferParameteriv. BufferSize reports bytes, so 4096 bytes of floats
            /// hold 4096 / 4 = 1024 elements.
            /// </summary>
            [global::Android.Runtime.Register("BUFFER_SIZE")]
            public const int BufferSize = 34660;
            [global::Android.Runtime.Register("BUFFER_USAGE")]
            public const int BufferUsage = 34661;
            /// <summary>
            /// Data types for glVertexAttribPointer, glDrawElements and pixel transfers: Byte 5120,
            /// UnsignedByte 5121, Short 5122, UnsignedShort 5123, Int 5124, UnsignedInt 5125 and
            /// Float 5126, with Fixed apart at 5132. Their sizes are 1, 1, 2, 2, 4, 4, 4 and 4
            /// bytes, so three Float components make a 12-byte stride.
            /// </summary>
            [global::Android.Runtime.Register("BYTE")]
            public const int Byte = 5120;
            /// <summary>
            /// Cw (2304) and Ccw (2305) set glFrontFace. Ccw is the GL default, so clockwise
            /// geometry counts as back-facing and is culled while Back faces are culled.
            /// </summary>
            [global::Android.Runtime.Register("CCW")]
            public const int Ccw = 2305;
            /// <summary>
            /// Wrap modes for TextureWrapS and TextureWrapT: Repeat 10497, ClampToEdge 33071 and
            /// MirroredRepeat 33648. In core ES 2.0, a non-power-of-two texture needs ClampToEdge
            /// on both axes and a non-mipmap minifying filter, otherwise it samples as black.
            /// </summary>
            [global::Android.Runtime.Register("CLAMP_TO_EDGE")]
            public const int ClampToEdge = 33071;
            /// <summary>
            /// Attachment points for glFramebufferTexture2D and glFramebufferRenderbuffer, 32
            /// apart: ColorAttachment0 36064, DepthAttachment 36096 and StencilAttachment 36128.
            /// Core ES 2.0 has the one color attachment only.
            /// </summary>
            [global::Android.Runtime.Register("COLOR_ATTACHMENT0")]
            public const int ColorAttachment0 = 36064;
            /// <summary>
            /// Clear-mask values are distinct single bits combined with bitwise OR for glClear:
            /// DepthBufferBit 256, StencilBufferBit 1024 and ColorBufferBit 16384. Clearing all
            /// three passes 256 | 1024 | 16384 = 17664, and CoverageBufferBitNv 32768 is one more
            /// bit.
            /// </summary>
            [global::Android.Runtime.Register("COLOR_BUFFER_BIT")]
            public const int ColorBufferBit = 16384;
            /// <summary>
            /// glGetFloatv returns four floats for ColorClearValue, and glGetBooleanv returns four
            /// booleans for ColorWritemask, in red, green, blue, alpha order. Destinations need
            /// four slots.
            /// </summary>
            [global::Android.Runtime.Register("COLOR_CLEAR_VALUE")]
            public const int ColorClearValue = 3106;
            [global::Android.Runtime.Register("COLOR_WRITEMASK")]
            public const int ColorWritemask = 3107;
            /// <summary>
            /// Status names run consecutively: DeleteStatus 35712, CompileStatus 35713, LinkStatus
            /// 35714, ValidateStatus 35715 and InfoLogLength 35716. A status read returns True (1)
            /// or False (0). On False, InfoLogLength gives the log size including the terminating
            /// null.
            /// </summary>
            [global::Android.Runtime.Register("COMPILE_STATUS")]
            public const int CompileStatus = 35713;
            /// <summary>
            /// Read NumCompressedTextureFormats (34466) first and allocate that many ints before
            /// querying this name, because the query writes one entry per format. A count of 0
            /// means the list is empty.
            /// </summary>
            [global::Android.Runtime.Register("COMPRESSED_TEXTURE_FORMATS")]
            public const int CompressedTextureFormats = 34467;
            /// <summary>
            /// Constant blend factors, used with glBlendColor: ConstantColor 32769,
            /// OneMinusConstantColor 32770, ConstantAlpha 32771 and OneMinusConstantAlpha 32772.
            /// Each one-minus value is its partner plus one.
            /// </summary>
            [global::Android.Runtime.Register("CONSTANT_ALPHA")]
            public const int ConstantAlpha = 32771;
            [global::Android.Runtime.Register("CONSTANT_COLOR")]
            public const int ConstantColor = 32769;
            [global::Android.Runtime.Register("COVERAGE_BUFFER_BIT_NV")]
            public const int CoverageBufferBitNv = 32768;
            /// <summary>
            /// CullFaceMode reads back which face is culled. It is a query name, not the capability
            /// that glEnable takes to turn culling on.
            /// </summary>
            [global::Android.Runtime.Register("CULL_FACE_MODE")]
            public const int CullFaceMode = 2885;
            /// <summary>
            /// Reads the program in use, or 0 when there is none, so a helper can switch programs
            /// and restore the previous one.
            /// </summary>
            [global::Android.Runtime.Register("CURRENT_PROGRAM")]
            public const int CurrentProgram = 35725;
            [global::Android.Runtime.Register("CURRENT_VERTEX_ATTRIB")]
            public const int CurrentVertexAttrib = 34342;
            [global::Android.Runtime.Register("CW")]
            public const int Cw = 2304;
            /// <summary>
            /// Stencil operations for glStencilOp: Keep 7680, Replace 7681, Incr 7682, Decr 7683,
            /// Invert 5386, IncrWrap 34055 and DecrWrap 34056, plus Zero. Incr and Decr clamp while
            /// the Wrap forms roll over. With 8 stencil bits, Decr on 0 stays 0 but DecrWrap gives
            /// 255.
            /// </summary>
            [global::Android.Runtime.Register("DECR")]
            public const int Decr = 7683;
            [global::Android.Runtime.Register("DECR_WRAP")]
            public const int DecrWrap = 34056;
            [global::Android.Runtime.Register("DELETE_STATUS")]
            public const int DeleteStatus = 35712;
            [global::Android.Runtime.Register("DEPTH_ATTACHMENT")]
            public const int DepthAttachment = 36096;
            [global::Android.Runtime.Register("DEPTH_BITS")]
            public const int DepthBits = 3414;
            [global::Android.Runtime.Register("DEPTH_BUFFER_BIT")]
            public const int DepthBufferBit = 256;
            /// <summary>
            /// DepthClearValue reads one float, DepthRange reads two floats (near then far, default
            /// 0 and 1), and DepthWritemask reads one boolean.
            /// </summary>
            [global::Android.Runtime.Register("DEPTH_CLEAR_VALUE")]
            public const int DepthClearValue = 2931;
            [global::Android.Runtime.Register("DEPTH_COMPONENT")]
            public const int DepthComponent = 6402;
            /// <summary>
            /// Renderbuffer storage formats: Rgba4 32854, Rgb5A1 32855, DepthComponent16 33189,
            /// StencilIndex8 36168 and Rgb565 36194. Rgb565 differs from UnsignedShort565 (33635),
            /// which is the pixel type for 5-6-5 texture uploads.
            /// </summary>
            [global::Android.Runtime.Register("DEPTH_COMPONENT16")]
            public const int DepthComponent16 = 33189;
            [global::Android.Runtime.Register("DEPTH_RANGE")]
            public const int DepthRange = 2928;
            [global::Android.Runtime.Register("DEPTH_TEST")]
            public const int DepthTest = 2929;
            [global::Android.Runtime.Register("DEPTH_WRITEMASK")]
            public const int DepthWritemask = 2930;
            [global::Android.Runtime.Register("DITHER")]
            public const int Dither = 3024;
            /// <summary>
            /// Hint modes for glHint with GenerateMipmapHint, consecutive: DontCare 4352, Fastest
            /// 4353 and Nicest 4354.
            /// </summary>
            [global::Android.Runtime.Register("DONT_CARE")]
            public const int DontCare = 4352;
            [global::Android.Runtime.Register("DST_ALPHA")]
            public const int DstAlpha = 772;
            [global::Android.Runtime.Register("DST_COLOR")]
            public const int DstColor = 774;
            /// <summary>
            /// Usage hints for glBufferData, four apart: StreamDraw 35040, StaticDraw 35044 and
            /// DynamicDraw 35048. They only advise the driver; StaticDraw data can still be
            /// replaced by a later upload.
            /// </summary>
            [global::Android.Runtime.Register("DYNAMIC_DRAW")]
            public const int DynamicDraw = 35048;
            [global::Android.Runtime.Register("ELEMENT_ARRAY_BUFFER")]
            public const int ElementArrayBuffer = 34963;
            [global::Android.Runtime.Register("ELEMENT_ARRAY_BUFFER_BINDING")]
            public const int ElementArrayBufferBinding = 34965;
            [global::Android.Runtime.Register("EQUAL")]
            public const int Equal = 514;
            /// <summary>
            /// EsVersion20 equals True, One and Lines at 1. Since these are compile-time constants
            /// with one value, a switch cannot use two of them as separate case labels.
            /// </summary>
            [global::Android.Runtime.Register("ES_VERSION_2_0")]
            public const int EsVersion20 = 1;
            [global::Android.Runtime.Register("EXTENSIONS")]
            public const int Extensions = 7939;
            /// <summary>
            /// False, None, Zero and Points all equal 0. A 0 read back cannot tell which of them
            /// was meant.
            /// </summary>
            [global::Android.Runtime.Register("FALSE")]
            public const int False = 0;
            [global::Android.Runtime.Register("FASTEST")]
            public const int Fastest = 4353;
            [global::Android.Runtime.Register("FIXED")]
            public const int Fixed = 5132;
            [global::Android.Runtime.Register("FLOAT")]
            public const int Float = 5126;
            /// <summary>
            /// Matrix uniforms hold 4, 9 or 16 floats for FloatMat2, FloatMat3 and FloatMat4.
            /// glUniformMatrix4fv with count 1 reads 16 floats.
            /// </summary>
            [global::Android.Runtime.Register("FLOAT_MAT2")]
            public const int FloatMat2 = 35674;
            [global::Android.Runtime.Register("FLOAT_MAT3")]
            public const int FloatMat3 = 35675;
            [global::Android.Runtime.Register("FLOAT_MAT4")]
            public const int FloatMat4 = 35676;
            [global::Android.Runtime.Register("FLOAT_VEC2")]
            public const int FloatVec2 = 35664;
            [global::Android.Runtime.Register("FLOAT_VEC3")]
            public const int FloatVec3 = 35665;
            [global::Android.Runtime.Register("FLOAT_VEC4")]
            public const int FloatVec4 = 35666;
            /// <summary>
            /// FragmentShader (35632) and VertexShader (35633) are the types passed to
            /// glCreateShader. ShaderType (35663) reads one of them back from a shader.
            /// </summary>
            [global::Android.Runtime.Register("FRAGMENT_SHADER")]
            public const int FragmentShader = 35632;
            /// <summary>
            /// Framebuffer (36160) and Renderbuffer (36161) are binding targets, and
            /// FramebufferBinding (36006) and RenderbufferBinding (36007) query what is bound.
            /// Binding framebuffer 0 draws to the default surface.
            /// </summary>
            [global::Android.Runtime.Register("FRAMEBUFFER")]
            public const int Framebuffer = 36160;
            /// <summary>
            /// Read FramebufferAttachmentObjectType first, because ObjectName is a texture or
            /// renderbuffer name depending on it. TextureLevel and CubeMapFace apply only to
            /// texture attachments.
            /// </summary>
            [global::Android.Runtime.Register("FRAMEBUFFER_ATTACHMENT_OBJECT_NAME")]
            public const int FramebufferAttachmentObjectName = 36049;
            [global::Android.Runtime.Register("FRAMEBUFFER_ATTACHMENT_OBJECT_TYPE")]
            public const int FramebufferAttachmentObjectType = 36048;
            [global::Android.Runtime.Register("FRAMEBUFFER_ATTACHMENT_TEXTURE_CUBE_MAP_FACE")]
            public const int FramebufferAttachmentTextureCubeMapFace = 36051;
            [global::Android.Runtime.Register("FRAMEBUFFER_ATTACHMENT_TEXTURE_LEVEL")]
            public const int FramebufferAttachmentTextureLevel = 36050;
            [global::Android.Runtime.Register("FRAMEBUFFER_BINDING")]
            public const int FramebufferBinding = 36006;
            /// <summary>
            /// glCheckFramebufferStatus returns FramebufferComplete (36053) when drawing can
            /// proceed. Any other value, such as 36054, 36055, 36057 or 36061, makes draws fail
            /// with InvalidFramebufferOperation (1286).
            /// </summary>
            [global::Android.Runtime.Register("FRAMEBUFFER_COMPLETE")]
            public const int FramebufferComplete = 36053;
            [global::Android.Runtime.Register("FRAMEBUFFER_INCOMPLETE_ATTACHMENT")]
            public const int FramebufferIncompleteAttachment = 36054;
            [global::Android.Runtime.Register("FRAMEBUFFER_INCOMPLETE_DIMENSIONS")]
            public const int FramebufferIncompleteDimensions = 36057;
            [global::Android.Runtime.Register("FRAMEBUFFER_INCOMPLETE_MISSING_ATTACHMENT")]
            public const int FramebufferIncompleteMissingAttachment = 36055;
            [global::Android.Runtime.Register("FRAMEBUFFER_UNSUPPORTED")]
            public const int FramebufferUnsupported = 36061;
            [global::Android.Runtime.Register("FRONT")]
            public const int Front = 1028;
            [global::Android.Runtime.Register("FRONT_AND_BACK")]
            public const int FrontAndBack = 1032;
            /// <summary>
            /// Blend equations: FuncAdd 32774, FuncSubtract 32778 and FuncReverseSubtract 32779.
            /// Subtract computes source minus destination, and ReverseSubtract computes destination
            /// minus source.
            /// </summary>
            [global::Android.Runtime.Register("FUNC_ADD")]
            public const int FuncAdd = 32774;
            [global::Android.Runtime.Register("FUNC_REVERSE_SUBTRACT")]
            public const int FuncReverseSubtract = 32779;
            [global::Android.Runtime.Register("FUNC_SUBTRACT")]
            public const int FuncSubtract = 32778;
            [global::Android.Runtime.Register("GENERATE_MIPMAP_HINT")]
            public const int GenerateMipmapHint = 33170;
            [global::Android.Runtime.Register("GEQUAL")]
            public const int Gequal = 518;
            [global::Android.Runtime.Register("GREATER")]
            public const int Greater = 516;
            [global::Android.Runtime.Register("GREEN_BITS")]
            public const int GreenBits = 3411;
            /// <summary>
            /// Precision types for glGetShaderPrecisionFormat, low to high: floats 36336–36338 and
            /// ints 36339–36341. A fragment shader without high float support reports range and
            /// precision as 0.
            /// </summary>
            [global::Android.Runtime.Register("HIGH_FLOAT")]
            public const int HighFloat = 36338;
            [global::Android.Runtime.Register("HIGH_INT")]
            public const int HighInt = 36341;
            /// <summary>
            /// glReadPixels accepts Rgba with UnsignedByte. These two queries name the one extra
            /// format and type pair the implementation also accepts.
            /// </summary>
            [global::Android.Runtime.Register("IMPLEMENTATION_COLOR_READ_FORMAT")]
            public const int ImplementationColorReadFormat = 35739;
            [global::Android.Runtime.Register("IMPLEMENTATION_COLOR_READ_TYPE")]
            public const int ImplementationColorReadType = 35738;
            [global::Android.Runtime.Register("INCR")]
            public const int Incr = 7682;
            [global::Android.Runtime.Register("INCR_WRAP")]
            public const int IncrWrap = 34055;
            [global::Android.Runtime.Register("INFO_LOG_LENGTH")]
            public const int InfoLogLength = 35716;
            [global::Android.Runtime.Register("INT")]
            public const int Int = 5124;
            [global::Android.Runtime.Register("INT_VEC2")]
            public const int IntVec2 = 35667;
            [global::Android.Runtime.Register("INT_VEC3")]
            public const int IntVec3 = 35668;
            [global::Android.Runtime.Register("INT_VEC4")]
            public const int IntVec4 = 35669;
            /// <summary>
            /// glGetError codes: InvalidEnum 1280, InvalidValue 1281, InvalidOperation 1282,
            /// OutOfMemory 1285 and InvalidFramebufferOperation 1286, with 0 meaning no error.
            /// Flags persist until read, so a check after several calls cannot tell which call
            /// failed.
            /// </summary>
            [global::Android.Runtime.Register("INVALID_ENUM")]
            public const int InvalidEnum = 1280;
            [global::Android.Runtime.Register("INVALID_FRAMEBUFFER_OPERATION")]
            public const int InvalidFramebufferOperation = 1286;
            [global::Android.Runtime.Register("INVALID_OPERATION")]
            public const int InvalidOperation = 1282;
            [global::Android.Runtime.Register("INVALID_VALUE")]
            public const int InvalidValue = 1281;
            [global::Android.Runtime.Register("INVERT")]
            public const int Invert = 5386;
            [global::Android.Runtime.Register("KEEP")]
            public const int Keep = 7680;
            [global::Android.Runtime.Register("LEQUAL")]
            public const int Lequal = 515;
            [global::Android.Runtime.Register("LESS")]
            public const int Less = 513;
            /// <summary>
            /// Texture filters: Nearest 9728 and Linear 9729, then the mipmap filters 9984–9987.
            /// Only Nearest and Linear are valid for TextureMagFilter. A mipmap filter on
            /// TextureMinFilter needs a full mipmap chain, otherwise the texture samples as black.
            /// </summary>
            [global::Android.Runtime.Register("LINEAR")]
            public const int Linear = 9729;
            [global::Android.Runtime.Register("LINEAR_MIPMAP_LINEAR")]
            public const int LinearMipmapLinear = 9987;
            [global::Android.Runtime.Register("LINEAR_MIPMAP_NEAREST")]
            public const int LinearMipmapNearest = 9985;
            [global::Android.Runtime.Register("LINES")]
            public const int Lines = 1;
            [global::Android.Runtime.Register("LINE_LOOP")]
            public const int LineLoop = 2;
            [global::Android.Runtime.Register("LINE_STRIP")]
            public const int LineStrip = 3;
            [global::Android.Runtime.Register("LINK_STATUS")]
            public const int LinkStatus = 35714;
            [global::Android.Runtime.Register("LOW_FLOAT")]
            public const int LowFloat = 36336;
            [global::Android.Runtime.Register("LOW_INT")]
            public const int LowInt = 36339;
            [global::Android.Runtime.Register("LUMINANCE")]
            public const int Luminance = 6409;
            [global::Android.Runtime.Register("LUMINANCE_ALPHA")]
            public const int LuminanceAlpha = 6410;
            /// <summary>
            /// Implementation limits read with glGetIntegerv. ES 2.0 guarantees at least 8 for
            /// MaxVertexAttribs and MaxTextureImageUnits. MaxVertexTextureImageUnits may be 0, so
            /// vertex-shader texturing needs a check.
            /// </summary>
            [global::Android.Runtime.Register("MAX_COMBINED_TEXTURE_IMAGE_UNITS")]
            public const int MaxCombinedTextureImageUnits = 35661;
            [global::Android.Runtime.Register("MAX_CUBE_MAP_TEXTURE_SIZE")]
            public const int MaxCubeMapTextureSize = 34076;
            [global::Android.Runtime.Register("MAX_FRAGMENT_UNIFORM_VECTORS")]
            public const int MaxFragmentUniformVectors = 36349;
            [global::Android.Runtime.Register("MAX_RENDERBUFFER_SIZE")]
            public const int MaxRenderbufferSize = 34024;
            [global::Android.Runtime.Register("MAX_TEXTURE_IMAGE_UNITS")]
            public const int MaxTextureImageUnits = 34930;
            /// <summary>
            /// Extension constants: query MaxTextureMaxAnisotropyExt (34047) for the bound, then
            /// set TextureMaxAnisotropyExt (34046) with glTexParameterf to a value between 1 and
            /// that bound. Without the extension, both names raise InvalidEnum.
            /// </summary>
            [global::Android.Runtime.Register("MAX_TEXTURE_MAX_ANISOTROPY_EXT")]
            public const int MaxTextureMaxAnisotropyExt = 34047;
            [global::Android.Runtime.Register("MAX_TEXTURE_SIZE")]
            public const int MaxTextureSize = 3379;
            [global::Android.Runtime.Register("MAX_TEXTURE_UNITS")]
            public const int MaxTextureUnits = 34018;
            [global::Android.Runtime.Register("MAX_VARYING_VECTORS")]
            public const int MaxVaryingVectors = 36348;
            [global::Android.Runtime.Register("MAX_VERTEX_ATTRIBS")]
            public const int MaxVertexAttribs = 34921;
            [global::Android.Runtime.Register("MAX_VERTEX_TEXTURE_IMAGE_UNITS")]
            public const int MaxVertexTextureImageUnits = 35660;
            [global::Android.Runtime.Register("MAX_VERTEX_UNIFORM_VECTORS")]
            public const int MaxVertexUniformVectors = 36347;
            /// <summary>
            /// Fills two ints: the maximum viewport width, then the maximum height.
            /// </summary>
            [global::Android.Runtime.Register("MAX_VIEWPORT_DIMS")]
            public const int MaxViewportDims = 3386;
            [global::Android.Runtime.Register("MEDIUM_FLOAT")]
            public const int MediumFloat = 36337;
            [global::Android.Runtime.Register("MEDIUM_INT")]
            public const int MediumInt = 36340;
            [global::Android.Runtime.Register("MIRRORED_REPEAT")]
            public const int MirroredRepeat = 33648;
            [global::Android.Runtime.Register("NEAREST")]
            public const int Nearest = 9728;
            [global::Android.Runtime.Register("NEAREST_MIPMAP_LINEAR")]
            public const int NearestMipmapLinear = 9986;
            [global::Android.Runtime.Register("NEAREST_MIPMAP_NEAREST")]
            public const int NearestMipmapNearest = 9984;
            [global::Android.Runtime.Register("NEVER")]
            public const int Never = 512;
            [global::Android.Runtime.Register("NICEST")]
            public const int Nicest = 4354;
            [global::Android.Runtime.Register("NONE")]
            public const int None = 0;
            [global::Android.Runtime.Register("NOTEQUAL")]
            public const int Notequal = 517;
            [global::Android.Runtime.Register("NUM_COMPRESSED_TEXTURE_FORMATS")]
            public const int NumCompressedTextureFormats = 34466;
            [global::Android.Runtime.Register("NUM_SHADER_BINARY_FORMATS")]
            public const int NumShaderBinaryFormats = 36345;
            [global::Android.Runtime.Register("ONE")]
            public const int One = 1;
            [global::Android.Runtime.Register("ONE_MINUS_CONSTANT_ALPHA")]
            public const int OneMinusConstantAlpha = 32772;
            [global::Android.Runtime.Register("ONE_MINUS_CONSTANT_COLOR")]
            public const int OneMinusConstantColor = 32770;
            [global::Android.Runtime.Register("ONE_MINUS_DST_ALPHA")]
            public const int OneMinusDstAlpha = 773;
            [global::Android.Runtime.Register("ONE_MINUS_DST_COLOR")]
            public const int OneMinusDstColor = 775;
            [global::Android.Runtime.Register("ONE_MINUS_SRC_ALPHA")]
            public const int OneMinusSrcAlpha = 771;
            [global::Android.Runtime.Register("ONE_MINUS_SRC_COLOR")]
            public const int OneMinusSrcColor = 769;
            [global::Android.Runtime.Register("OUT_OF_MEMORY")]
            public const int OutOfMemory = 1285;
            /// <summary>
            /// PackAlignment governs rows written by glReadPixels, and UnpackAlignment (3317)
            /// governs rows read by uploads. Both accept 1, 2, 4 or 8, with a default of 4. A
            /// 3-pixel Rgb UnsignedByte row is 9 bytes, padded to 12 at alignment 4, so tight data
            /// needs 1.
            /// </summary>
            [global::Android.Runtime.Register("PACK_ALIGNMENT")]
            public const int PackAlignment = 3333;
            [global::Android.Runtime.Register("POINTS")]
            public const int Points = 0;
            /// <summary>
            /// These read back glPolygonOffset values, which shift depth only while
            /// PolygonOffsetFill is enabled.
            /// </summary>
            [global::Android.Runtime.Register("POLYGON_OFFSET_FACTOR")]
            public const int PolygonOffsetFactor = 32824;
            [global::Android.Runtime.Register("POLYGON_OFFSET_FILL")]
            public const int PolygonOffsetFill = 32823;
            [global::Android.Runtime.Register("POLYGON_OFFSET_UNITS")]
            public const int PolygonOffsetUnits = 10752;
            [global::Android.Runtime.Register("RED_BITS")]
            public const int RedBits = 3410;
            [global::Android.Runtime.Register("RENDERBUFFER")]
            public const int Renderbuffer = 36161;
            /// <summary>
            /// Names for glGetRenderbufferParameteriv on the bound renderbuffer. An Rgb565
            /// renderbuffer reports red 5, green 6, blue 5 and alpha 0.
            /// </summary>
            [global::Android.Runtime.Register("RENDERBUFFER_ALPHA_SIZE")]
            public const int RenderbufferAlphaSize = 36179;
            [global::Android.Runtime.Register("RENDERBUFFER_BINDING")]
            public const int RenderbufferBinding = 36007;
            [global::Android.Runtime.Register("RENDERBUFFER_BLUE_SIZE")]
            public const int RenderbufferBlueSize = 36178;
            [global::Android.Runtime.Register("RENDERBUFFER_DEPTH_SIZE")]
            public const int RenderbufferDepthSize = 36180;
            [global::Android.Runtime.Register("RENDERBUFFER_GREEN_SIZE")]
            public const int RenderbufferGreenSize = 36177;
            [global::Android.Runtime.Register("RENDERBUFFER_HEIGHT")]
            public const int RenderbufferHeight = 36163;
            [global::Android.Runtime.Register("RENDERBUFFER_INTERNAL_FORMAT")]
            public const int RenderbufferInternalFormat = 36164;
            [global::Android.Runtime.Register("RENDERBUFFER_RED_SIZE")]
            public const int RenderbufferRedSize = 36176;
            [global::Android.Runtime.Register("RENDERBUFFER_STENCIL_SIZE")]
            public const int RenderbufferStencilSize = 36181;
            [global::Android.Runtime.Register("RENDERBUFFER_WIDTH")]
            public const int RenderbufferWidth = 36162;
            /// <summary>
            /// Names for glGetString: Vendor 7936, Renderer 7937, Version 7938 and Extensions 7939.
            /// Extensions is one space-separated string, so match whole tokens, not substrings.
            /// </summary>
            [global::Android.Runtime.Register("RENDERER")]
            public const int Renderer = 7937;
            [global::Android.Runtime.Register("REPEAT")]
            public const int Repeat = 10497;
            [global::Android.Runtime.Register("REPLACE")]
            public const int Replace = 7681;
            [global::Android.Runtime.Register("RGB")]
            public const int Rgb = 6407;
            [global::Android.Runtime.Register("RGB565")]
            public const int Rgb565 = 36194;
            [global::Android.Runtime.Register("RGB5_A1")]
            public const int Rgb5A1 = 32855;
            [global::Android.Runtime.Register("RGBA")]
            public const int Rgba = 6408;
            [global::Android.Runtime.Register("RGBA4")]
            public const int Rgba4 = 32854;
            [global::Android.Runtime.Register("SAMPLER_2D")]
            public const int Sampler2d = 35678;
            [global::Android.Runtime.Register("SAMPLER_CUBE")]
            public const int SamplerCube = 35680;
            /// <summary>
            /// SampleBuffers reads 1 for a multisampled framebuffer and Samples gives the sample
            /// count. SampleCoverageValue and SampleCoverageInvert read back glSampleCoverage.
            /// </summary>
            [global::Android.Runtime.Register("SAMPLES")]
            public const int Samples = 32937;
            [global::Android.Runtime.Register("SAMPLE_ALPHA_TO_COVERAGE")]
            public const int SampleAlphaToCoverage = 32926;
            [global::Android.Runtime.Register("SAMPLE_BUFFERS")]
            public const int SampleBuffers = 32936;
            [global::Android.Runtime.Register("SAMPLE_COVERAGE_INVERT")]
            public const int SampleCoverageInvert = 32939;
            [global::Android.Runtime.Register("SAMPLE_COVERAGE_VALUE")]
            public const int SampleCoverageValue = 32938;
            /// <summary>
            /// Reads four ints, x, y, width and height, with the origin at the lower left.
            /// </summary>
            [global::Android.Runtime.Register("SCISSOR_BOX")]
            public const int ScissorBox = 3088;
            [global::Android.Runtime.Register("SCISSOR_TEST")]
            public const int ScissorTest = 3089;
            /// <summary>
            /// ShaderCompiler reads False when source cannot be compiled. Shaders must then come
            /// from one of the ShaderBinaryFormats, counted by NumShaderBinaryFormats.
            /// </summary>
            [global::Android.Runtime.Register("SHADER_BINARY_FORMATS")]
            public const int ShaderBinaryFormats = 36344;
            [global::Android.Runtime.Register("SHADER_COMPILER")]
            public const int ShaderCompiler = 36346;
            [global::Android.Runtime.Register("SHADER_SOURCE_LENGTH")]
            public const int ShaderSourceLength = 35720;
            [global::Android.Runtime.Register("SHADER_TYPE")]
            public const int ShaderType = 35663;
            [global::Android.Runtime.Register("SHADING_LANGUAGE_VERSION")]
            public const int ShadingLanguageVersion = 35724;
            [global::Android.Runtime.Register("SHORT")]
            public const int Short = 5122;
            /// <summary>
            /// glBlendFunc factors run SrcColor 768 through SrcAlphaSaturate 776, with each
            /// one-minus value being its partner plus one. Ordinary transparency uses SrcAlpha with
            /// OneMinusSrcAlpha (770, 771), and SrcAlphaSaturate is valid as a source factor only.
            /// </summary>
            [global::Android.Runtime.Register("SRC_ALPHA")]
            public const int SrcAlpha = 770;
            [global::Android.Runtime.Register("SRC_ALPHA_SATURATE")]
            public const int SrcAlphaSaturate = 776;
            [global::Android.Runtime.Register("SRC_COLOR")]
            public const int SrcColor = 768;
            [global::Android.Runtime.Register("STATIC_DRAW")]
            public const int StaticDraw = 35044;
            [global::Android.Runtime.Register("STENCIL_ATTACHMENT")]
            public const int StencilAttachment = 36128;
            /// <summary>
            /// StencilBack names read back-face state set by the separate stencil calls.
            /// StencilFail, StencilRef and the other non-back names read front-face state.
            /// </summary>
            [global::Android.Runtime.Register("STENCIL_BACK_FAIL")]
            public const int StencilBackFail = 34817;
            [global::Android.Runtime.Register("STENCIL_BACK_FUNC")]
            public const int StencilBackFunc = 34816;
            [global::Android.Runtime.Register("STENCIL_BACK_PASS_DEPTH_FAIL")]
            public const int StencilBackPassDepthFail = 34818;
            [global::Android.Runtime.Register("STENCIL_BACK_PASS_DEPTH_PASS")]
            public const int StencilBackPassDepthPass = 34819;
            [global::Android.Runtime.Register("STENCIL_BACK_REF")]
            public const int StencilBackRef = 36003;
            [global::Android.Runtime.Register("STENCIL_BACK_VALUE_MASK")]
            public const int StencilBackValueMask = 36004;
            [global::Android.Runtime.Register("STENCIL_BACK_WRITEMASK")]
            public const int StencilBackWritemask = 36005;
            [global::Android.Runtime.Register("STENCIL_BITS")]
            public const int StencilBits = 3415;
            [global::Android.Runtime.Register("STENCIL_BUFFER_BIT")]
            public const int StencilBufferBit = 1024;
            [global::Android.Runtime.Register("STENCIL_CLEAR_VALUE")]
            public const int StencilClearValue = 2961;
            [global::Android.Runtime.Register("STENCIL_FAIL")]
            public const int StencilFail = 2964;
            [global::Android.Runtime.Register("STENCIL_INDEX")]
            public const int StencilIndex = 6401;
            [global::Android.Runtime.Register("STENCIL_INDEX8")]
            public const int StencilIndex8 = 36168;
            [global::Android.Runtime.Register("STENCIL_PASS_DEPTH_FAIL")]
            public const int StencilPassDepthFail = 2965;
            [global::Android.Runtime.Register("STENCIL_PASS_DEPTH_PASS")]
            public const int StencilPassDepthPass = 2966;
            [global::Android.Runtime.Register("STENCIL_REF")]
            public const int StencilRef = 2967;
            [global::Android.Runtime.Register("STENCIL_TEST")]
            public const int StencilTest = 2960;
            [global::Android.Runtime.Register("STENCIL_VALUE_MASK")]
            public const int StencilValueMask = 2963;
            [global::Android.Runtime.Register("STENCIL_WRITEMASK")]
            public const int StencilWritemask = 2968;
            [global::Android.Runtime.Register("STREAM_DRAW")]
            public const int StreamDraw = 35040;
            [global::Android.Runtime.Register("SUBPIXEL_BITS")]
            public const int SubpixelBits = 3408;
            /// <summary>
            /// Texture is what FramebufferAttachmentObjectType reports for a texture attachment,
            /// beside Renderbuffer and None. It is not a texture unit.
            /// </summary>
            [global::Android.Runtime.Register("TEXTURE")]
            public const int Texture = 5890;
            /// <summary>
            /// Texture units for glActiveTexture run from Texture0 (33984), so unit n is Texture0 +
            /// n: Texture17 = 33984 + 17 = 34001. Only units below MaxCombinedTextureImageUnits
            /// exist, and a sampler uniform takes the plain index n, not this value.
            /// </summary>
            [global::Android.Runtime.Register("TEXTURE0")]
            public const int Texture0 = 33984;
            [global::Android.Runtime.Register("TEXTURE1")]
            public const int Texture1 = 33985;
            [global::Android.Runtime.Register("TEXTURE10")]
            public const int Texture10 = 33994;
            [global::Android.Runtime.Register("TEXTURE11")]
            public const int Texture11 = 33995;
            [global::Android.Runtime.Register("TEXTURE12")]
            public const int Texture12 = 33996;
            [global::Android.Runtime.Register("TEXTURE13")]
            public const int Texture13 = 33997;
            [global::Android.Runtime.Register("TEXTURE14")]
            public const int Texture14 = 33998;
            [global::Android.Runtime.Register("TEXTURE15")]
            public const int Texture15 = 33999;
            [global::Android.Runtime.Register("TEXTURE16")]
            public const int Texture16 = 34000;
            [global::Android.Runtime.Register("TEXTURE17")]
            public const int Texture17 = 34001;
            [global::Android.Runtime.Register("TEXTURE18")]
            public const int Texture18 = 34002;
            [global::Android.Runtime.Register("TEXTURE19")]
            public const int Texture19 = 34003;
            [global::Android.Runtime.Register("TEXTURE2")]
            public const int Texture2 = 33986;
            [global::Android.Runtime.Register("TEXTURE20")]
            public const int Texture20 = 34004;
            [global::Android.Runtime.Register("TEXTURE21")]
            public const int Texture21 = 34005;
            [global::Android.Runtime.Register("TEXTURE22")]
            public const int Texture22 = 34006;
            [global::Android.Runtime.Register("TEXTURE23")]
            public const int Texture23 = 34007;
            [global::Android.Runtime.Register("TEXTURE24")]
            public const int Texture24 = 34008;
            [global::Android.Runtime.Register("TEXTURE25")]
            public const int Texture25 = 34009;
            [global::Android.Runtime.Register("TEXTURE26")]
            public const int Texture26 = 34010;
            [global::Android.Runtime.Register("TEXTURE27")]
            public const int Texture27 = 34011;
            [global::Android.Runtime.Register("TEXTURE28")]
            public const int Texture28 = 34012;
            [global::Android.Runtime.Register("TEXTURE29")]
            public const int Texture29 = 34013;
            [global::Android.Runtime.Register("TEXTURE3")]
            public const int Texture3 = 33987;
            [global::Android.Runtime.Register("TEXTURE30")]
            public const int Texture30 = 34014;
            [global::Android.Runtime.Register("TEXTURE31")]
            public const int Texture31 = 34015;
            [global::Android.Runtime.Register("TEXTURE4")]
            public const int Texture4 = 33988;
            [global::Android.Runtime.Register("TEXTURE5")]
            public const int Texture5 = 33989;
            [global::Android.Runtime.Register("TEXTURE6")]
            public const int Texture6 = 33990;
            [global::Android.Runtime.Register("TEXTURE7")]
            public const int Texture7 = 33991;
            [global::Android.Runtime.Register("TEXTURE8")]
            public const int Texture8 = 33992;
            [global::Android.Runtime.Register("TEXTURE9")]
            public const int Texture9 = 33993;
            /// <summary>
            /// Texture2d (3553) and TextureCubeMap (34067) are targets. TextureBinding2d and
            /// TextureBindingCubeMap query what is bound on the active unit.
            /// </summary>
            [global::Android.Runtime.Register("TEXTURE_2D")]
            public const int Texture2d = 3553;
            [global::Android.Runtime.Register("TEXTURE_BINDING_2D")]
            public const int TextureBinding2d = 32873;
            [global::Android.Runtime.Register("TEXTURE_BINDING_CUBE_MAP")]
            public const int TextureBindingCubeMap = 34068;
            [global::Android.Runtime.Register("TEXTURE_CUBE_MAP")]
            public const int TextureCubeMap = 34067;
            /// <summary>
            /// Faces run +X, -X, +Y, -Y, +Z, -Z from TextureCubeMapPositiveX (34069), so face i is
            /// 34069 + i; i = 3 gives 34072, NegativeY. Each face is uploaded separately.
            /// </summary>
            [global::Android.Runtime.Register("TEXTURE_CUBE_MAP_NEGATIVE_X")]
            public const int TextureCubeMapNegativeX = 34070;
            [global::Android.Runtime.Register("TEXTURE_CUBE_MAP_NEGATIVE_Y")]
            public const int TextureCubeMapNegativeY = 34072;
            [global::Android.Runtime.Register("TEXTURE_CUBE_MAP_NEGATIVE_Z")]
            public const int TextureCubeMapNegativeZ = 34074;
            [global::Android.Runtime.Register("TEXTURE_CUBE_MAP_POSITIVE_X")]
            public const int TextureCubeMapPositiveX = 34069;
            [global::Android.Runtime.Register("TEXTURE_CUBE_MAP_POSITIVE_Y")]
            public const int TextureCubeMapPositiveY = 34071;
            [global::Android.Runtime.Register("TEXTURE_CUBE_MAP_POSITIVE_Z")]
            public const int TextureCubeMapPositiveZ = 34073;
            /// <summary>
            /// Parameter names for glTexParameteri: TextureMagFilter 10240, TextureMinFilter 10241,
            /// TextureWrapS 10242 and TextureWrapT 10243.
            /// </summary>
            [global::Android.Runtime.Register("TEXTURE_MAG_FILTER")]
            public const int TextureMagFilter = 10240;
            [global::Android.Runtime.Register("TEXTURE_MAX_ANISOTROPY_EXT")]
            public const int TextureMaxAnisotropyExt = 34046;
            [global::Android.Runtime.Register("TEXTURE_MIN_FILTER")]
            public const int TextureMinFilter = 10241;
            [global::Android.Runtime.Register("TEXTURE_WRAP_S")]
            public const int TextureWrapS = 10242;
            [global::Android.Runtime.Register("TEXTURE_WRAP_T")]
            public const int TextureWrapT = 10243;
            /// <summary>
            /// TriangleFan precedes TriangleStrip here only by name order; their values are 6 and
            /// 5.
            /// </summary>
            [global::Android.Runtime.Register("TRIANGLES")]
            public const int Triangles = 4;
            [global::Android.Runtime.Register("TRIANGLE_FAN")]
            public const int TriangleFan = 6;
            [global::Android.Runtime.Register("TRIANGLE_STRIP")]
            public const int TriangleStrip = 5;
            [global::Android.Runtime.Register("TRUE")]
            public const int True = 1;
            [global::Android.Runtime.Register("UNPACK_ALIGNMENT")]
            public const int UnpackAlignment = 3317;
            [global::Android.Runtime.Register("UNSIGNED_BYTE")]
            public const int UnsignedByte = 5121;
            [global::Android.Runtime.Register("UNSIGNED_INT")]
            public const int UnsignedInt = 5125;
            [global::Android.Runtime.Register("UNSIGNED_SHORT")]
            public const int UnsignedShort = 5123;
            /// <summary>
            /// Packed 16-bit pixel types: UnsignedShort4444 and UnsignedShort5551 pair with Rgba,
            /// and UnsignedShort565 pairs with Rgb. A mismatched pair raises InvalidOperation.
            /// </summary>
            [global::Android.Runtime.Register("UNSIGNED_SHORT_4_4_4_4")]
            public const int UnsignedShort4444 = 32819;
            [global::Android.Runtime.Register("UNSIGNED_SHORT_5_5_5_1")]
            public const int UnsignedShort5551 = 32820;
            [global::Android.Runtime.Register("UNSIGNED_SHORT_5_6_5")]
            public const int UnsignedShort565 = 33635;
            [global::Android.Runtime.Register("VALIDATE_STATUS")]
            public const int ValidateStatus = 35715;
            [global::Android.Runtime.Register("VENDOR")]
            public const int Vendor = 7936;
            [global::Android.Runtime.Register("VERSION")]
            public const int Version = 7938;
            /// <summary>
            /// glGetVertexAttribiv names for one attribute index: enabled flag, size (1 to 4),
            /// stride in bytes (0 means tightly packed), type, normalized flag and buffer.
            /// VertexAttribArrayPointer is read with glGetVertexAttribPointerv instead.
            /// </summary>
            [global::Android.Runtime.Register("VERTEX_ATTRIB_ARRAY_BUFFER_BINDING")]
            public const int VertexAttribArrayBufferBinding = 34975;
            [global::Android.Runtime.Register("VERTEX_ATTRIB_ARRAY_ENABLED")]
            public const int VertexAttribArrayEnabled = 34338;
            [global::Android.Runtime.Register("VERTEX_ATTRIB_ARRAY_NORMALIZED")]
            public const int VertexAttribArrayNormalized = 34922;
            [global::Android.Runtime.Register("VERTEX_ATTRIB_ARRAY_POINTER")]
            public const int VertexAttribArrayPointer = 34373;
            [global::Android.Runtime.Register("VERTEX_ATTRIB_ARRAY_SIZE")]
            public const int VertexAttribArraySize = 34339;
            [global::Android.Runtime.Register("VERTEX_ATTRIB_ARRAY_STRIDE")]
            public const int VertexAttribArrayStride = 34340;
            [global::Android.Runtime.Register("VERTEX_ATTRIB_ARRAY_TYPE")]
            public const int VertexAttribArrayType = 34341;
            [global::Android.Runtime.Register("VERTEX_PROGRAM_POINT_SIZE")]
            public const int VertexProgramPointSize = 34370;
            [global::Android.Runtime.Register("VERTEX_SHADER")]
            public const int VertexShader = 35633;
            /// <summary>
            /// Zero is the blend factor and stencil operation of that name, sharing 0 with False,
            /// None and Points.
            /// </summary>
            [global::Android.Runtime.Register("ZERO")]
            public const int Zero = 0;

        }
    }
}
