/*
 * Defines the named integer values that `AndroidGL` passes to and compares with the OpenGL ES 2.0
 * style calls behind `Org.Jalmerel.Backend.IGL`. The values are grouped in one nested static class
 * so callers write `InterfaceConsts.Blend` instead of raw numbers. Each member is a C# `const`,
 * which makes it a compile-time value: it can appear in switch labels and attribute arguments, and
 * it is copied into every assembly that uses it. Changing a value here therefore has no effect on
 * dependent assemblies until they are rebuilt. Members are ordered alphabetically by their
 * registered Java name, not by value, so related values are spread through the class.
 */
using System;

using Android.Runtime;

namespace Org.Jalmerel.Android.GL {
	public partial class AndroidGL : global::Java.Lang.Object, global::Org.Jalmerel.Backend.IGL {
		/// <summary>
		/// Holds only constants, with no state and no methods, so it needs no instance and no
		/// initialization order. Several names share one value: `False`, `None`, `Points` and
		/// `Zero` are 0, and `EsVersion20`, `Lines`, `One` and `True` are 1. Two of these can't
		/// both be case labels in one switch, because C# rejects duplicate case values. Code that
		/// turns a value back into a name can't tell the names in such a group apart.
		/// </summary>
		public static class InterfaceConsts {
			/// <summary>
			/// Each `RegisterAttribute` records the Java-side field name for the managed constant
			/// beside it, so the two names map one to one. When adding a constant, keep this
			/// attribute's string and the numeric value in step with the Java field it names. The
			/// program-query values run in order: `DeleteStatus` 35712 (0x8B80), `CompileStatus`
			/// 35713, `LinkStatus` 35714, `ValidateStatus` 35715, `InfoLogLength` 35716,
			/// `AttachedShaders` 35717, `ActiveUniforms` 35718, `ActiveUniformMaxLength` 35719,
			/// `ShaderSourceLength` 35720, `ActiveAttributes` 35721 (0x8B89) and
			/// `ActiveAttributeMaxLength` 35722.
			/// </summary>
			[global::Android.Runtime.RegisterAttribute ("ACTIVE_ATTRIBUTES")]
			public const int ActiveAttributes = (int) 35721;
			[global::Android.Runtime.RegisterAttribute ("ACTIVE_ATTRIBUTE_MAX_LENGTH")]
			public const int ActiveAttributeMaxLength = (int) 35722;
			[global::Android.Runtime.RegisterAttribute ("ACTIVE_UNIFORMS")]
			public const int ActiveUniforms = (int) 35718;
			[global::Android.Runtime.RegisterAttribute ("ACTIVE_UNIFORM_MAX_LENGTH")]
			public const int ActiveUniformMaxLength = (int) 35719;
			/// <summary>
			/// Querying either range name returns two values, a minimum and a maximum, so the
			/// caller needs room for two results, not one.
			/// </summary>
			[global::Android.Runtime.RegisterAttribute ("ALIASED_LINE_WIDTH_RANGE")]
			public const int AliasedLineWidthRange = (int) 33902;
			[global::Android.Runtime.RegisterAttribute ("ALIASED_POINT_SIZE_RANGE")]
			public const int AliasedPointSizeRange = (int) 33901;
			/// <summary>
			/// The unsized pixel formats form a short run: `DepthComponent` 6402, `Alpha` 6406,
			/// `Rgb` 6407, `Rgba` 6408, `Luminance` 6409 and `LuminanceAlpha` 6410. `StencilIndex`
			/// at 6401 sits just before this run.
			/// </summary>
			[global::Android.Runtime.RegisterAttribute ("ALPHA")]
			public const int Alpha = (int) 6406;
			[global::Android.Runtime.RegisterAttribute ("ALPHA_BITS")]
			public const int AlphaBits = (int) 3413;
			/// <summary>
			/// The depth and stencil comparison functions are 0x200 plus an offset from 0 to 7:
			/// `Never` 512, `Less` 513, `Equal` 514, `Lequal` 515, `Greater` 516, `Notequal` 517,
			/// `Gequal` 518 and `Always` 519.
			/// </summary>
			[global::Android.Runtime.RegisterAttribute ("ALWAYS")]
			public const int Always = (int) 519;
			/// <summary>
			/// The buffer targets come before their binding queries: `ArrayBuffer` 34962,
			/// `ElementArrayBuffer` 34963, `ArrayBufferBinding` 34964 and
			/// `ElementArrayBufferBinding` 34965. A target's binding query is its own value plus 2.
			/// </summary>
			[global::Android.Runtime.RegisterAttribute ("ARRAY_BUFFER")]
			public const int ArrayBuffer = (int) 34962;
			[global::Android.Runtime.RegisterAttribute ("ARRAY_BUFFER_BINDING")]
			public const int ArrayBufferBinding = (int) 34964;
			[global::Android.Runtime.RegisterAttribute ("ATTACHED_SHADERS")]
			public const int AttachedShaders = (int) 35717;
			/// <summary>
			/// `Front` (1028) and `Back` (1029) select one face, and `FrontAndBack` (1032) selects
			/// both. They are separate enumerants, not bit flags: 1028 | 1029 is 1029, not 1032.
			/// </summary>
			[global::Android.Runtime.RegisterAttribute ("BACK")]
			public const int Back = (int) 1029;
			/// <summary>
			/// `Blend`, `DepthTest`, `StencilTest`, `ScissorTest`, `Dither`, `PolygonOffsetFill`
			/// and `SampleAlphaToCoverage` are capability switches. Their values are not adjacent,
			/// so they can't be walked as a range.
			/// </summary>
			[global::Android.Runtime.RegisterAttribute ("BLEND")]
			public const int Blend = (int) 3042;
			/// <summary>
			/// These are state-query names that report the blend factors currently set. They are
			/// distinct from the factor values in the 768–776 run.
			/// </summary>
			[global::Android.Runtime.RegisterAttribute ("BLEND_DST_ALPHA")]
			public const int BlendDstAlpha = (int) 32970;
			[global::Android.Runtime.RegisterAttribute ("BLEND_DST_RGB")]
			public const int BlendDstRgb = (int) 32968;
			[global::Android.Runtime.RegisterAttribute ("BLEND_EQUATION_ALPHA")]
			public const int BlendEquationAlpha = (int) 34877;
			[global::Android.Runtime.RegisterAttribute ("BLEND_EQUATION_RGB")]
			public const int BlendEquationRgb = (int) 32777;
			[global::Android.Runtime.RegisterAttribute ("BLEND_SRC_ALPHA")]
			public const int BlendSrcAlpha = (int) 32971;
			[global::Android.Runtime.RegisterAttribute ("BLEND_SRC_RGB")]
			public const int BlendSrcRgb = (int) 32969;
			[global::Android.Runtime.RegisterAttribute ("BLUE_BITS")]
			public const int BlueBits = (int) 3412;
			/// <summary>
			/// The uniform and attribute type values run as `FloatVec2`–`FloatVec4` 35664–35666,
			/// `IntVec2`–`IntVec4` 35667–35669, `Bool` 35670, `BoolVec2`–`BoolVec4` 35671–35673,
			/// `FloatMat2`–`FloatMat4` 35674–35676, then `Sampler2d` 35678 and `SamplerCube` 35680.
			/// </summary>
			[global::Android.Runtime.RegisterAttribute ("BOOL")]
			public const int Bool = (int) 35670;
			[global::Android.Runtime.RegisterAttribute ("BOOL_VEC2")]
			public const int BoolVec2 = (int) 35671;
			[global::Android.Runtime.RegisterAttribute ("BOOL_VEC3")]
			public const int BoolVec3 = (int) 35672;
			[global::Android.Runtime.RegisterAttribute ("BOOL_VEC4")]
			public const int BoolVec4 = (int) 35673;
			/// <summary>
			/// These query the size and the usage hint of the currently bound buffer. The usage
			/// hints themselves are `StreamDraw` 35040, `StaticDraw` 35044 and `DynamicDraw` 35048.
			/// </summary>
			[global::Android.Runtime.RegisterAttribute ("BUFFER_SIZE")]
			public const int BufferSize = (int) 34660;
			[global::Android.Runtime.RegisterAttribute ("BUFFER_USAGE")]
			public const int BufferUsage = (int) 34661;
			/// <summary>
			/// The component data types start at 0x1400: `Byte` 5120, `UnsignedByte` 5121, `Short`
			/// 5122, `UnsignedShort` 5123, `Int` 5124, `UnsignedInt` 5125 and `Float` 5126. `Fixed`
			/// is 5132 (0x140C), so it is not next to `Float`.
			/// </summary>
			[global::Android.Runtime.RegisterAttribute ("BYTE")]
			public const int Byte = (int) 5120;
			/// <summary>
			/// The winding orders are one apart, `Cw` 2304 and `Ccw` 2305. `CullFaceMode` (2885) is
			/// the query for the face being culled, not a winding value.
			/// </summary>
			[global::Android.Runtime.RegisterAttribute ("CCW")]
			public const int Ccw = (int) 2305;
			/// <summary>
			/// The wrap modes sit far apart: `Repeat` 10497, `ClampToEdge` 33071 and
			/// `MirroredRepeat` 33648. Each one is used as the value for `TextureWrapS` or
			/// `TextureWrapT`.
			/// </summary>
			[global::Android.Runtime.RegisterAttribute ("CLAMP_TO_EDGE")]
			public const int ClampToEdge = (int) 33071;
			/// <summary>
			/// The attachment points are spaced 32 apart: `ColorAttachment0` 36064 (0x8CE0),
			/// `DepthAttachment` 36096 (0x8D00) and `StencilAttachment` 36128 (0x8D20). Only the
			/// first color attachment has a name here.
			/// </summary>
			[global::Android.Runtime.RegisterAttribute ("COLOR_ATTACHMENT0")]
			public const int ColorAttachment0 = (int) 36064;
			/// <summary>
			/// `ColorBufferBit` is 1 &lt;&lt; 14. Unlike most members it is a single bit, so it can
			/// be OR-combined with `DepthBufferBit` (256) and `StencilBufferBit` (1024). For
			/// example, 16384 | 256 | 1024 = 17664 clears all three buffers in one call.
			/// </summary>
			[global::Android.Runtime.RegisterAttribute ("COLOR_BUFFER_BIT")]
			public const int ColorBufferBit = (int) 16384;
			[global::Android.Runtime.RegisterAttribute ("COLOR_CLEAR_VALUE")]
			public const int ColorClearValue = (int) 3106;
			[global::Android.Runtime.RegisterAttribute ("COLOR_WRITEMASK")]
			public const int ColorWritemask = (int) 3107;
			/// <summary>
			/// The compile result is a flag read back as an integer, 1 for success and 0 for
			/// failure, so compare it with `True` or `False`. The log length is queried separately
			/// with `InfoLogLength`.
			/// </summary>
			[global::Android.Runtime.RegisterAttribute ("COMPILE_STATUS")]
			public const int CompileStatus = (int) 35713;
			[global::Android.Runtime.RegisterAttribute ("COMPRESSED_TEXTURE_FORMATS")]
			public const int CompressedTextureFormats = (int) 34467;
			/// <summary>
			/// The constant-color blend factors are 32769–32772, in the order `ConstantColor`,
			/// `OneMinusConstantColor`, `ConstantAlpha`, `OneMinusConstantAlpha`. They use the
			/// color set by a separate blend-color call, not the source or destination pixel.
			/// </summary>
			[global::Android.Runtime.RegisterAttribute ("CONSTANT_ALPHA")]
			public const int ConstantAlpha = (int) 32771;
			[global::Android.Runtime.RegisterAttribute ("CONSTANT_COLOR")]
			public const int ConstantColor = (int) 32769;
			/// <summary>
			/// This is 1 &lt;&lt; 15, one bit above `ColorBufferBit`, so it ORs with the other
			/// clear bits without overlap. Its suffix marks it as an extension value, usable only
			/// where the driver reports that extension.
			/// </summary>
			[global::Android.Runtime.RegisterAttribute ("COVERAGE_BUFFER_BIT_NV")]
			public const int CoverageBufferBitNv = (int) 32768;
			[global::Android.Runtime.RegisterAttribute ("CULL_FACE_MODE")]
			public const int CullFaceMode = (int) 2885;
			[global::Android.Runtime.RegisterAttribute ("CURRENT_PROGRAM")]
			public const int CurrentProgram = (int) 35725;
			[global::Android.Runtime.RegisterAttribute ("CURRENT_VERTEX_ATTRIB")]
			public const int CurrentVertexAttrib = (int) 34342;
			[global::Android.Runtime.RegisterAttribute ("CW")]
			public const int Cw = (int) 2304;
			/// <summary>
			/// The stencil operations `Keep` 7680 (0x1E00), `Replace` 7681, `Incr` 7682 and `Decr`
			/// 7683 are contiguous. `Invert` (5386), the wrapping variants `IncrWrap` 34055 and
			/// `DecrWrap` 34056, and `Zero` (0) are outside that run.
			/// </summary>
			[global::Android.Runtime.RegisterAttribute ("DECR")]
			public const int Decr = (int) 7683;
			/// <summary>
			/// The wrapping variant rolls the stencil value past its limit, 0 below `DecrWrap`
			/// becomes the maximum. `Decr` stops at 0 instead.
			/// </summary>
			[global::Android.Runtime.RegisterAttribute ("DECR_WRAP")]
			public const int DecrWrap = (int) 34056;
			[global::Android.Runtime.RegisterAttribute ("DELETE_STATUS")]
			public const int DeleteStatus = (int) 35712;
			/// <summary>
			/// Depth and stencil attachments are distinct points, 36096 and 36128. A renderbuffer
			/// made with `DepthComponent16` goes on the first and one made with `StencilIndex8`
			/// (36168) goes on the second.
			/// </summary>
			[global::Android.Runtime.RegisterAttribute ("DEPTH_ATTACHMENT")]
			public const int DepthAttachment = (int) 36096;
			[global::Android.Runtime.RegisterAttribute ("DEPTH_BITS")]
			public const int DepthBits = (int) 3414;
			/// <summary>
			/// `DepthBufferBit` is 1 &lt;&lt; 8. It is a bit mask for clearing, not a capability:
			/// turning on depth testing uses `DepthTest` (2929) instead.
			/// </summary>
			[global::Android.Runtime.RegisterAttribute ("DEPTH_BUFFER_BIT")]
			public const int DepthBufferBit = (int) 256;
			[global::Android.Runtime.RegisterAttribute ("DEPTH_CLEAR_VALUE")]
			public const int DepthClearValue = (int) 2931;
			[global::Android.Runtime.RegisterAttribute ("DEPTH_COMPONENT")]
			public const int DepthComponent = (int) 6402;
			/// <summary>
			/// Sized renderbuffer formats: `Rgba4` 32854, `Rgb5A1` 32855, `DepthComponent16` 33189,
			/// `StencilIndex8` 36168 and `Rgb565` 36194. Renderbuffer storage takes these sized
			/// values, while the unsized `Rgb` or `Rgba` values are for textures.
			/// </summary>
			[global::Android.Runtime.RegisterAttribute ("DEPTH_COMPONENT16")]
			public const int DepthComponent16 = (int) 33189;
			[global::Android.Runtime.RegisterAttribute ("DEPTH_RANGE")]
			public const int DepthRange = (int) 2928;
			[global::Android.Runtime.RegisterAttribute ("DEPTH_TEST")]
			public const int DepthTest = (int) 2929;
			[global::Android.Runtime.RegisterAttribute ("DEPTH_WRITEMASK")]
			public const int DepthWritemask = (int) 2930;
			[global::Android.Runtime.RegisterAttribute ("DITHER")]
			public const int Dither = (int) 3024;
			/// <summary>
			/// The hint values are contiguous, `DontCare` 4352, `Fastest` 4353 and `Nicest` 4354.
			/// `GenerateMipmapHint` (33170) is the target they are set on.
			/// </summary>
			[global::Android.Runtime.RegisterAttribute ("DONT_CARE")]
			public const int DontCare = (int) 4352;
			/// <summary>
			/// The pixel blend factors run from `SrcColor` 768 (0x300) to `SrcAlphaSaturate` 776,
			/// with each "one minus" form one above its base. For example, `SrcAlpha` 770 is
			/// followed by `OneMinusSrcAlpha` 771. `Zero` (0) and `One` (1) are also valid factors.
			/// </summary>
			[global::Android.Runtime.RegisterAttribute ("DST_ALPHA")]
			public const int DstAlpha = (int) 772;
			[global::Android.Runtime.RegisterAttribute ("DST_COLOR")]
			public const int DstColor = (int) 774;
			/// <summary>
			/// These are usage hints passed when buffer storage is allocated, and later read back
			/// through `BufferUsage`.
			/// </summary>
			[global::Android.Runtime.RegisterAttribute ("DYNAMIC_DRAW")]
			public const int DynamicDraw = (int) 35048;
			[global::Android.Runtime.RegisterAttribute ("ELEMENT_ARRAY_BUFFER")]
			public const int ElementArrayBuffer = (int) 34963;
			[global::Android.Runtime.RegisterAttribute ("ELEMENT_ARRAY_BUFFER_BINDING")]
			public const int ElementArrayBufferBinding = (int) 34965;
			[global::Android.Runtime.RegisterAttribute ("EQUAL")]
			public const int Equal = (int) 514;
			/// <summary>
			/// The value 1 is shared with `One`, `True` and `Lines`, so a bare 1 seen in a debugger
			/// can be any of these.
			/// </summary>
			[global::Android.Runtime.RegisterAttribute ("ES_VERSION_2_0")]
			public const int EsVersion20 = (int) 1;
			/// <summary>
			/// The identification strings run from `Vendor` 7936 (0x1F00) through `Renderer` 7937
			/// and `Version` 7938 to `Extensions` 7939. They are passed to the string query, not
			/// the integer one.
			/// </summary>
			[global::Android.Runtime.RegisterAttribute ("EXTENSIONS")]
			public const int Extensions = (int) 7939;
			/// <summary>
			/// This is 0, as are `None`, `Points` and `Zero`. Status and boolean queries report 0
			/// for false, so testing `!= False` treats any nonzero result as true.
			/// </summary>
			[global::Android.Runtime.RegisterAttribute ("FALSE")]
			public const int False = (int) 0;
			[global::Android.Runtime.RegisterAttribute ("FASTEST")]
			public const int Fastest = (int) 4353;
			/// <summary>
			/// `Fixed` (5132) is a 16.16 fixed-point component type. It lies outside the 5120–5126
			/// run, so a range check on that run doesn't include it.
			/// </summary>
			[global::Android.Runtime.RegisterAttribute ("FIXED")]
			public const int Fixed = (int) 5132;
			[global::Android.Runtime.RegisterAttribute ("FLOAT")]
			public const int Float = (int) 5126;
			/// <summary>
			/// The matrix types are 35674–35676, in size order 2, 3, 4. For example, `FloatMat2` +
			/// 2 = 35676 = `FloatMat4`.
			/// </summary>
			[global::Android.Runtime.RegisterAttribute ("FLOAT_MAT2")]
			public const int FloatMat2 = (int) 35674;
			[global::Android.Runtime.RegisterAttribute ("FLOAT_MAT3")]
			public const int FloatMat3 = (int) 35675;
			[global::Android.Runtime.RegisterAttribute ("FLOAT_MAT4")]
			public const int FloatMat4 = (int) 35676;
			/// <summary>
			/// The float vector types start the uniform type block, with size n at 35662 + n:
			/// `FloatVec2` 35664 through `FloatVec4` 35666. A scalar float reports as `Float`
			/// (5126), not in this block.
			/// </summary>
			[global::Android.Runtime.RegisterAttribute ("FLOAT_VEC2")]
			public const int FloatVec2 = (int) 35664;
			[global::Android.Runtime.RegisterAttribute ("FLOAT_VEC3")]
			public const int FloatVec3 = (int) 35665;
			[global::Android.Runtime.RegisterAttribute ("FLOAT_VEC4")]
			public const int FloatVec4 = (int) 35666;
			/// <summary>
			/// The shader kinds are `FragmentShader` 35632 and `VertexShader` 35633. `ShaderType`
			/// (35663) queries which of these a shader object was created as.
			/// </summary>
			[global::Android.Runtime.RegisterAttribute ("FRAGMENT_SHADER")]
			public const int FragmentShader = (int) 35632;
			/// <summary>
			/// The framebuffer and renderbuffer targets are adjacent, `Framebuffer` 36160 (0x8D40)
			/// and `Renderbuffer` 36161. Their binding queries are `FramebufferBinding` 36006 and
			/// `RenderbufferBinding` 36007.
			/// </summary>
			[global::Android.Runtime.RegisterAttribute ("FRAMEBUFFER")]
			public const int Framebuffer = (int) 36160;
			[global::Android.Runtime.RegisterAttribute ("FRAMEBUFFER_ATTACHMENT_OBJECT_NAME")]
			public const int FramebufferAttachmentObjectName = (int) 36049;
			[global::Android.Runtime.RegisterAttribute ("FRAMEBUFFER_ATTACHMENT_OBJECT_TYPE")]
			public const int FramebufferAttachmentObjectType = (int) 36048;
			[global::Android.Runtime.RegisterAttribute ("FRAMEBUFFER_ATTACHMENT_TEXTURE_CUBE_MAP_FACE")]
			public const int FramebufferAttachmentTextureCubeMapFace = (int) 36051;
			[global::Android.Runtime.RegisterAttribute ("FRAMEBUFFER_ATTACHMENT_TEXTURE_LEVEL")]
			public const int FramebufferAttachmentTextureLevel = (int) 36050;
			[global::Android.Runtime.RegisterAttribute ("FRAMEBUFFER_BINDING")]
			public const int FramebufferBinding = (int) 36006;
			/// <summary>
			/// A completeness check returns `FramebufferComplete` (36053) when the bound
			/// framebuffer can be drawn to. The other results name the problem:
			/// `FramebufferIncompleteAttachment` 36054, `FramebufferIncompleteMissingAttachment`
			/// 36055, `FramebufferIncompleteDimensions` 36057 and `FramebufferUnsupported` 36061.
			/// Compare for equality, not by range.
			/// </summary>
			[global::Android.Runtime.RegisterAttribute ("FRAMEBUFFER_COMPLETE")]
			public const int FramebufferComplete = (int) 36053;
			[global::Android.Runtime.RegisterAttribute ("FRAMEBUFFER_INCOMPLETE_ATTACHMENT")]
			public const int FramebufferIncompleteAttachment = (int) 36054;
			[global::Android.Runtime.RegisterAttribute ("FRAMEBUFFER_INCOMPLETE_DIMENSIONS")]
			public const int FramebufferIncompleteDimensions = (int) 36057;
			[global::Android.Runtime.RegisterAttribute ("FRAMEBUFFER_INCOMPLETE_MISSING_ATTACHMENT")]
			public const int FramebufferIncompleteMissingAttachment = (int) 36055;
			[global::Android.Runtime.RegisterAttribute ("FRAMEBUFFER_UNSUPPORTED")]
			public const int FramebufferUnsupported = (int) 36061;
			/// <summary>
			/// `FrontAndBack` is 1032, not the sum or OR of `Front` (1028) and `Back` (1029).
			/// </summary>
			[global::Android.Runtime.RegisterAttribute ("FRONT")]
			public const int Front = (int) 1028;
			[global::Android.Runtime.RegisterAttribute ("FRONT_AND_BACK")]
			public const int FrontAndBack = (int) 1032;
			/// <summary>
			/// The blend equations are `FuncAdd` 32774, `FuncSubtract` 32778 and
			/// `FuncReverseSubtract` 32779. They are queried through `BlendEquationRgb` (32777) and
			/// `BlendEquationAlpha` (34877).
			/// </summary>
			[global::Android.Runtime.RegisterAttribute ("FUNC_ADD")]
			public const int FuncAdd = (int) 32774;
			[global::Android.Runtime.RegisterAttribute ("FUNC_REVERSE_SUBTRACT")]
			public const int FuncReverseSubtract = (int) 32779;
			[global::Android.Runtime.RegisterAttribute ("FUNC_SUBTRACT")]
			public const int FuncSubtract = (int) 32778;
			[global::Android.Runtime.RegisterAttribute ("GENERATE_MIPMAP_HINT")]
			public const int GenerateMipmapHint = (int) 33170;
			[global::Android.Runtime.RegisterAttribute ("GEQUAL")]
			public const int Gequal = (int) 518;
			[global::Android.Runtime.RegisterAttribute ("GREATER")]
			public const int Greater = (int) 516;
			[global::Android.Runtime.RegisterAttribute ("GREEN_BITS")]
			public const int GreenBits = (int) 3411;
			/// <summary>
			/// The shader precision names run 36336–36341: `LowFloat`, `MediumFloat`, `HighFloat`,
			/// then `LowInt`, `MediumInt`, `HighInt`. For example, `LowInt` is `LowFloat` + 3.
			/// </summary>
			[global::Android.Runtime.RegisterAttribute ("HIGH_FLOAT")]
			public const int HighFloat = (int) 36338;
			[global::Android.Runtime.RegisterAttribute ("HIGH_INT")]
			public const int HighInt = (int) 36341;
			[global::Android.Runtime.RegisterAttribute ("IMPLEMENTATION_COLOR_READ_FORMAT")]
			public const int ImplementationColorReadFormat = (int) 35739;
			[global::Android.Runtime.RegisterAttribute ("IMPLEMENTATION_COLOR_READ_TYPE")]
			public const int ImplementationColorReadType = (int) 35738;
			[global::Android.Runtime.RegisterAttribute ("INCR")]
			public const int Incr = (int) 7682;
			[global::Android.Runtime.RegisterAttribute ("INCR_WRAP")]
			public const int IncrWrap = (int) 34055;
			[global::Android.Runtime.RegisterAttribute ("INFO_LOG_LENGTH")]
			public const int InfoLogLength = (int) 35716;
			[global::Android.Runtime.RegisterAttribute ("INT")]
			public const int Int = (int) 5124;
			[global::Android.Runtime.RegisterAttribute ("INT_VEC2")]
			public const int IntVec2 = (int) 35667;
			[global::Android.Runtime.RegisterAttribute ("INT_VEC3")]
			public const int IntVec3 = (int) 35668;
			[global::Android.Runtime.RegisterAttribute ("INT_VEC4")]
			public const int IntVec4 = (int) 35669;
			/// <summary>
			/// The error codes are `InvalidEnum` 1280 (0x500), `InvalidValue` 1281,
			/// `InvalidOperation` 1282, `OutOfMemory` 1285 and `InvalidFramebufferOperation` 1286.
			/// An error query returns one code at a time.
			/// </summary>
			[global::Android.Runtime.RegisterAttribute ("INVALID_ENUM")]
			public const int InvalidEnum = (int) 1280;
			[global::Android.Runtime.RegisterAttribute ("INVALID_FRAMEBUFFER_OPERATION")]
			public const int InvalidFramebufferOperation = (int) 1286;
			[global::Android.Runtime.RegisterAttribute ("INVALID_OPERATION")]
			public const int InvalidOperation = (int) 1282;
			[global::Android.Runtime.RegisterAttribute ("INVALID_VALUE")]
			public const int InvalidValue = (int) 1281;
			/// <summary>
			/// At 5386 this stencil operation is far from the 7680–7683 run. Its value is unrelated
			/// to the bitwise complement it names.
			/// </summary>
			[global::Android.Runtime.RegisterAttribute ("INVERT")]
			public const int Invert = (int) 5386;
			[global::Android.Runtime.RegisterAttribute ("KEEP")]
			public const int Keep = (int) 7680;
			[global::Android.Runtime.RegisterAttribute ("LEQUAL")]
			public const int Lequal = (int) 515;
			[global::Android.Runtime.RegisterAttribute ("LESS")]
			public const int Less = (int) 513;
			/// <summary>
			/// The magnification filters are `Nearest` 9728 (0x2600) and `Linear` 9729. The
			/// mipmapped minification filters follow at 0x2700.
			/// </summary>
			[global::Android.Runtime.RegisterAttribute ("LINEAR")]
			public const int Linear = (int) 9729;
			/// <summary>
			/// The mipmap filters run 9984–9987 in the order `NearestMipmapNearest`,
			/// `LinearMipmapNearest`, `NearestMipmapLinear`, `LinearMipmapLinear`. They are valid
			/// only for `TextureMinFilter` (10241), not for `TextureMagFilter` (10240).
			/// </summary>
			[global::Android.Runtime.RegisterAttribute ("LINEAR_MIPMAP_LINEAR")]
			public const int LinearMipmapLinear = (int) 9987;
			[global::Android.Runtime.RegisterAttribute ("LINEAR_MIPMAP_NEAREST")]
			public const int LinearMipmapNearest = (int) 9985;
			/// <summary>
			/// The primitive modes run 0–6 in order: `Points`, `Lines`, `LineLoop`, `LineStrip`,
			/// `Triangles`, `TriangleStrip`, `TriangleFan`. Note that `TriangleStrip` is 5 and
			/// `TriangleFan` is 6, which is not the order they appear alphabetically here.
			/// </summary>
			[global::Android.Runtime.RegisterAttribute ("LINES")]
			public const int Lines = (int) 1;
			[global::Android.Runtime.RegisterAttribute ("LINE_LOOP")]
			public const int LineLoop = (int) 2;
			[global::Android.Runtime.RegisterAttribute ("LINE_STRIP")]
			public const int LineStrip = (int) 3;
			[global::Android.Runtime.RegisterAttribute ("LINK_STATUS")]
			public const int LinkStatus = (int) 35714;
			[global::Android.Runtime.RegisterAttribute ("LOW_FLOAT")]
			public const int LowFloat = (int) 36336;
			[global::Android.Runtime.RegisterAttribute ("LOW_INT")]
			public const int LowInt = (int) 36339;
			[global::Android.Runtime.RegisterAttribute ("LUMINANCE")]
			public const int Luminance = (int) 6409;
			[global::Android.Runtime.RegisterAttribute ("LUMINANCE_ALPHA")]
			public const int LuminanceAlpha = (int) 6410;
			/// <summary>
			/// These `Max...` names are limit queries that return a driver-specific number. For
			/// example, a `MaxTextureImageUnits` result of 8 means only `Texture0` to `Texture7`
			/// can be bound for the fragment stage.
			/// </summary>
			[global::Android.Runtime.RegisterAttribute ("MAX_COMBINED_TEXTURE_IMAGE_UNITS")]
			public const int MaxCombinedTextureImageUnits = (int) 35661;
			[global::Android.Runtime.RegisterAttribute ("MAX_CUBE_MAP_TEXTURE_SIZE")]
			public const int MaxCubeMapTextureSize = (int) 34076;
			[global::Android.Runtime.RegisterAttribute ("MAX_FRAGMENT_UNIFORM_VECTORS")]
			public const int MaxFragmentUniformVectors = (int) 36349;
			[global::Android.Runtime.RegisterAttribute ("MAX_RENDERBUFFER_SIZE")]
			public const int MaxRenderbufferSize = (int) 34024;
			[global::Android.Runtime.RegisterAttribute ("MAX_TEXTURE_IMAGE_UNITS")]
			public const int MaxTextureImageUnits = (int) 34930;
			/// <summary>
			/// Both anisotropy names carry an extension suffix. `TextureMaxAnisotropyExt` (34046)
			/// is the texture parameter, and this member (34047) queries its upper limit.
			/// </summary>
			[global::Android.Runtime.RegisterAttribute ("MAX_TEXTURE_MAX_ANISOTROPY_EXT")]
			public const int MaxTextureMaxAnisotropyExt = (int) 34047;
			[global::Android.Runtime.RegisterAttribute ("MAX_TEXTURE_SIZE")]
			public const int MaxTextureSize = (int) 3379;
			[global::Android.Runtime.RegisterAttribute ("MAX_TEXTURE_UNITS")]
			public const int MaxTextureUnits = (int) 34018;
			[global::Android.Runtime.RegisterAttribute ("MAX_VARYING_VECTORS")]
			public const int MaxVaryingVectors = (int) 36348;
			[global::Android.Runtime.RegisterAttribute ("MAX_VERTEX_ATTRIBS")]
			public const int MaxVertexAttribs = (int) 34921;
			[global::Android.Runtime.RegisterAttribute ("MAX_VERTEX_TEXTURE_IMAGE_UNITS")]
			public const int MaxVertexTextureImageUnits = (int) 35660;
			[global::Android.Runtime.RegisterAttribute ("MAX_VERTEX_UNIFORM_VECTORS")]
			public const int MaxVertexUniformVectors = (int) 36347;
			[global::Android.Runtime.RegisterAttribute ("MAX_VIEWPORT_DIMS")]
			public const int MaxViewportDims = (int) 3386;
			[global::Android.Runtime.RegisterAttribute ("MEDIUM_FLOAT")]
			public const int MediumFloat = (int) 36337;
			[global::Android.Runtime.RegisterAttribute ("MEDIUM_INT")]
			public const int MediumInt = (int) 36340;
			[global::Android.Runtime.RegisterAttribute ("MIRRORED_REPEAT")]
			public const int MirroredRepeat = (int) 33648;
			[global::Android.Runtime.RegisterAttribute ("NEAREST")]
			public const int Nearest = (int) 9728;
			[global::Android.Runtime.RegisterAttribute ("NEAREST_MIPMAP_LINEAR")]
			public const int NearestMipmapLinear = (int) 9986;
			[global::Android.Runtime.RegisterAttribute ("NEAREST_MIPMAP_NEAREST")]
			public const int NearestMipmapNearest = (int) 9984;
			/// <summary>
			/// `Never` (512) is the low end of the comparison run. Adding 7 gives `Always` (519).
			/// </summary>
			[global::Android.Runtime.RegisterAttribute ("NEVER")]
			public const int Never = (int) 512;
			[global::Android.Runtime.RegisterAttribute ("NICEST")]
			public const int Nicest = (int) 4354;
			/// <summary>
			/// `None` is 0, the same value as `False`, `Zero` and `Points`.
			/// </summary>
			[global::Android.Runtime.RegisterAttribute ("NONE")]
			public const int None = (int) 0;
			[global::Android.Runtime.RegisterAttribute ("NOTEQUAL")]
			public const int Notequal = (int) 517;
			[global::Android.Runtime.RegisterAttribute ("NUM_COMPRESSED_TEXTURE_FORMATS")]
			public const int NumCompressedTextureFormats = (int) 34466;
			[global::Android.Runtime.RegisterAttribute ("NUM_SHADER_BINARY_FORMATS")]
			public const int NumShaderBinaryFormats = (int) 36345;
			/// <summary>
			/// `One` is both a blend factor and the value 1, shared with `True`, `Lines` and
			/// `EsVersion20`.
			/// </summary>
			[global::Android.Runtime.RegisterAttribute ("ONE")]
			public const int One = (int) 1;
			[global::Android.Runtime.RegisterAttribute ("ONE_MINUS_CONSTANT_ALPHA")]
			public const int OneMinusConstantAlpha = (int) 32772;
			[global::Android.Runtime.RegisterAttribute ("ONE_MINUS_CONSTANT_COLOR")]
			public const int OneMinusConstantColor = (int) 32770;
			[global::Android.Runtime.RegisterAttribute ("ONE_MINUS_DST_ALPHA")]
			public const int OneMinusDstAlpha = (int) 773;
			[global::Android.Runtime.RegisterAttribute ("ONE_MINUS_DST_COLOR")]
			public const int OneMinusDstColor = (int) 775;
			[global::Android.Runtime.RegisterAttribute ("ONE_MINUS_SRC_ALPHA")]
			public const int OneMinusSrcAlpha = (int) 771;
			[global::Android.Runtime.RegisterAttribute ("ONE_MINUS_SRC_COLOR")]
			public const int OneMinusSrcColor = (int) 769;
			[global::Android.Runtime.RegisterAttribute ("OUT_OF_MEMORY")]
			public const int OutOfMemory = (int) 1285;
			[global::Android.Runtime.RegisterAttribute ("PACK_ALIGNMENT")]
			public const int PackAlignment = (int) 3333;
			/// <summary>
			/// `Points` is 0, so a zeroed mode variable draws points unless it is set to another
			/// mode first.
			/// </summary>
			[global::Android.Runtime.RegisterAttribute ("POINTS")]
			public const int Points = (int) 0;
			[global::Android.Runtime.RegisterAttribute ("POLYGON_OFFSET_FACTOR")]
			public const int PolygonOffsetFactor = (int) 32824;
			[global::Android.Runtime.RegisterAttribute ("POLYGON_OFFSET_FILL")]
			public const int PolygonOffsetFill = (int) 32823;
			[global::Android.Runtime.RegisterAttribute ("POLYGON_OFFSET_UNITS")]
			public const int PolygonOffsetUnits = (int) 10752;
			[global::Android.Runtime.RegisterAttribute ("RED_BITS")]
			public const int RedBits = (int) 3410;
			/// <summary>
			/// `Renderbuffer` is one above `Framebuffer` (36160). The queries on the bound
			/// renderbuffer follow: `RenderbufferWidth` 36162, `RenderbufferHeight` 36163 and
			/// `RenderbufferInternalFormat` 36164.
			/// </summary>
			[global::Android.Runtime.RegisterAttribute ("RENDERBUFFER")]
			public const int Renderbuffer = (int) 36161;
			/// <summary>
			/// The per-channel size queries run 36176–36181 as red, green, blue, alpha, depth,
			/// stencil. Their alphabetical order here is different.
			/// </summary>
			[global::Android.Runtime.RegisterAttribute ("RENDERBUFFER_ALPHA_SIZE")]
			public const int RenderbufferAlphaSize = (int) 36179;
			[global::Android.Runtime.RegisterAttribute ("RENDERBUFFER_BINDING")]
			public const int RenderbufferBinding = (int) 36007;
			[global::Android.Runtime.RegisterAttribute ("RENDERBUFFER_BLUE_SIZE")]
			public const int RenderbufferBlueSize = (int) 36178;
			[global::Android.Runtime.RegisterAttribute ("RENDERBUFFER_DEPTH_SIZE")]
			public const int RenderbufferDepthSize = (int) 36180;
			[global::Android.Runtime.RegisterAttribute ("RENDERBUFFER_GREEN_SIZE")]
			public const int RenderbufferGreenSize = (int) 36177;
			[global::Android.Runtime.RegisterAttribute ("RENDERBUFFER_HEIGHT")]
			public const int RenderbufferHeight = (int) 36163;
			[global::Android.Runtime.RegisterAttribute ("RENDERBUFFER_INTERNAL_FORMAT")]
			public const int RenderbufferInternalFormat = (int) 36164;
			[global::Android.Runtime.RegisterAttribute ("RENDERBUFFER_RED_SIZE")]
			public const int RenderbufferRedSize = (int) 36176;
			[global::Android.Runtime.RegisterAttribute ("RENDERBUFFER_STENCIL_SIZE")]
			public const int RenderbufferStencilSize = (int) 36181;
			[global::Android.Runtime.RegisterAttribute ("RENDERBUFFER_WIDTH")]
			public const int RenderbufferWidth = (int) 36162;
			[global::Android.Runtime.RegisterAttribute ("RENDERER")]
			public const int Renderer = (int) 7937;
			/// <summary>
			/// `Repeat` is 10497, so the three wrap modes can't be checked with a range test.
			/// </summary>
			[global::Android.Runtime.RegisterAttribute ("REPEAT")]
			public const int Repeat = (int) 10497;
			[global::Android.Runtime.RegisterAttribute ("REPLACE")]
			public const int Replace = (int) 7681;
			[global::Android.Runtime.RegisterAttribute ("RGB")]
			public const int Rgb = (int) 6407;
			/// <summary>
			/// This is a sized renderbuffer format, 36194, and differs from the pixel type
			/// `UnsignedShort565` (33635) used when uploading texture data.
			/// </summary>
			[global::Android.Runtime.RegisterAttribute ("RGB565")]
			public const int Rgb565 = (int) 36194;
			[global::Android.Runtime.RegisterAttribute ("RGB5_A1")]
			public const int Rgb5A1 = (int) 32855;
			[global::Android.Runtime.RegisterAttribute ("RGBA")]
			public const int Rgba = (int) 6408;
			[global::Android.Runtime.RegisterAttribute ("RGBA4")]
			public const int Rgba4 = (int) 32854;
			/// <summary>
			/// The sampler types are `Sampler2d` 35678 and `SamplerCube` 35680. A uniform of either
			/// type is set to a texture unit index, such as 0 for `Texture0`, not to the unit's
			/// enum value.
			/// </summary>
			[global::Android.Runtime.RegisterAttribute ("SAMPLER_2D")]
			public const int Sampler2d = (int) 35678;
			[global::Android.Runtime.RegisterAttribute ("SAMPLER_CUBE")]
			public const int SamplerCube = (int) 35680;
			[global::Android.Runtime.RegisterAttribute ("SAMPLES")]
			public const int Samples = (int) 32937;
			[global::Android.Runtime.RegisterAttribute ("SAMPLE_ALPHA_TO_COVERAGE")]
			public const int SampleAlphaToCoverage = (int) 32926;
			[global::Android.Runtime.RegisterAttribute ("SAMPLE_BUFFERS")]
			public const int SampleBuffers = (int) 32936;
			[global::Android.Runtime.RegisterAttribute ("SAMPLE_COVERAGE_INVERT")]
			public const int SampleCoverageInvert = (int) 32939;
			[global::Android.Runtime.RegisterAttribute ("SAMPLE_COVERAGE_VALUE")]
			public const int SampleCoverageValue = (int) 32938;
			[global::Android.Runtime.RegisterAttribute ("SCISSOR_BOX")]
			public const int ScissorBox = (int) 3088;
			[global::Android.Runtime.RegisterAttribute ("SCISSOR_TEST")]
			public const int ScissorTest = (int) 3089;
			[global::Android.Runtime.RegisterAttribute ("SHADER_BINARY_FORMATS")]
			public const int ShaderBinaryFormats = (int) 36344;
			[global::Android.Runtime.RegisterAttribute ("SHADER_COMPILER")]
			public const int ShaderCompiler = (int) 36346;
			[global::Android.Runtime.RegisterAttribute ("SHADER_SOURCE_LENGTH")]
			public const int ShaderSourceLength = (int) 35720;
			[global::Android.Runtime.RegisterAttribute ("SHADER_TYPE")]
			public const int ShaderType = (int) 35663;
			[global::Android.Runtime.RegisterAttribute ("SHADING_LANGUAGE_VERSION")]
			public const int ShadingLanguageVersion = (int) 35724;
			[global::Android.Runtime.RegisterAttribute ("SHORT")]
			public const int Short = (int) 5122;
			[global::Android.Runtime.RegisterAttribute ("SRC_ALPHA")]
			public const int SrcAlpha = (int) 770;
			[global::Android.Runtime.RegisterAttribute ("SRC_ALPHA_SATURATE")]
			public const int SrcAlphaSaturate = (int) 776;
			[global::Android.Runtime.RegisterAttribute ("SRC_COLOR")]
			public const int SrcColor = (int) 768;
			/// <summary>
			/// `StaticDraw` lies between `StreamDraw` (35040) and `DynamicDraw` (35048), with each
			/// hint 4 apart.
			/// </summary>
			[global::Android.Runtime.RegisterAttribute ("STATIC_DRAW")]
			public const int StaticDraw = (int) 35044;
			/// <summary>
			/// `StencilAttachment` is 36128, `DepthAttachment` plus 32.
			/// </summary>
			[global::Android.Runtime.RegisterAttribute ("STENCIL_ATTACHMENT")]
			public const int StencilAttachment = (int) 36128;
			/// <summary>
			/// The back-face stencil queries are 34816–34819 for func, fail, pass-depth-fail and
			/// pass-depth-pass. The reference and mask queries are 36003–36005. The front-face
			/// equivalents are in the 2960s, without "Back" in their names.
			/// </summary>
			[global::Android.Runtime.RegisterAttribute ("STENCIL_BACK_FAIL")]
			public const int StencilBackFail = (int) 34817;
			[global::Android.Runtime.RegisterAttribute ("STENCIL_BACK_FUNC")]
			public const int StencilBackFunc = (int) 34816;
			[global::Android.Runtime.RegisterAttribute ("STENCIL_BACK_PASS_DEPTH_FAIL")]
			public const int StencilBackPassDepthFail = (int) 34818;
			[global::Android.Runtime.RegisterAttribute ("STENCIL_BACK_PASS_DEPTH_PASS")]
			public const int StencilBackPassDepthPass = (int) 34819;
			[global::Android.Runtime.RegisterAttribute ("STENCIL_BACK_REF")]
			public const int StencilBackRef = (int) 36003;
			[global::Android.Runtime.RegisterAttribute ("STENCIL_BACK_VALUE_MASK")]
			public const int StencilBackValueMask = (int) 36004;
			[global::Android.Runtime.RegisterAttribute ("STENCIL_BACK_WRITEMASK")]
			public const int StencilBackWritemask = (int) 36005;
			[global::Android.Runtime.RegisterAttribute ("STENCIL_BITS")]
			public const int StencilBits = (int) 3415;
			/// <summary>
			/// `StencilBufferBit` is 1 &lt;&lt; 10. For example, `StencilBufferBit |
			/// DepthBufferBit` = 1024 | 256 = 1280, a clear mask that happens to equal
			/// `InvalidEnum` numerically.
			/// </summary>
			[global::Android.Runtime.RegisterAttribute ("STENCIL_BUFFER_BIT")]
			public const int StencilBufferBit = (int) 1024;
			[global::Android.Runtime.RegisterAttribute ("STENCIL_CLEAR_VALUE")]
			public const int StencilClearValue = (int) 2961;
			[global::Android.Runtime.RegisterAttribute ("STENCIL_FAIL")]
			public const int StencilFail = (int) 2964;
			[global::Android.Runtime.RegisterAttribute ("STENCIL_INDEX")]
			public const int StencilIndex = (int) 6401;
			[global::Android.Runtime.RegisterAttribute ("STENCIL_INDEX8")]
			public const int StencilIndex8 = (int) 36168;
			[global::Android.Runtime.RegisterAttribute ("STENCIL_PASS_DEPTH_FAIL")]
			public const int StencilPassDepthFail = (int) 2965;
			[global::Android.Runtime.RegisterAttribute ("STENCIL_PASS_DEPTH_PASS")]
			public const int StencilPassDepthPass = (int) 2966;
			[global::Android.Runtime.RegisterAttribute ("STENCIL_REF")]
			public const int StencilRef = (int) 2967;
			[global::Android.Runtime.RegisterAttribute ("STENCIL_TEST")]
			public const int StencilTest = (int) 2960;
			[global::Android.Runtime.RegisterAttribute ("STENCIL_VALUE_MASK")]
			public const int StencilValueMask = (int) 2963;
			[global::Android.Runtime.RegisterAttribute ("STENCIL_WRITEMASK")]
			public const int StencilWritemask = (int) 2968;
			[global::Android.Runtime.RegisterAttribute ("STREAM_DRAW")]
			public const int StreamDraw = (int) 35040;
			[global::Android.Runtime.RegisterAttribute ("SUBPIXEL_BITS")]
			public const int SubpixelBits = (int) 3408;
			[global::Android.Runtime.RegisterAttribute ("TEXTURE")]
			public const int Texture = (int) 5890;
			/// <summary>
			/// The texture units are contiguous from `Texture0` 33984 (0x84C0) to `Texture31` 34015
			/// (0x84DF), so unit n is `Texture0` + n. For example, unit 5 is 33984 + 5 = 33989 =
			/// `Texture5`.
			/// </summary>
			[global::Android.Runtime.RegisterAttribute ("TEXTURE0")]
			public const int Texture0 = (int) 33984;
			[global::Android.Runtime.RegisterAttribute ("TEXTURE1")]
			public const int Texture1 = (int) 33985;
			/// <summary>
			/// Alphabetical order places `Texture10`–`Texture19` before `Texture2`. Their values
			/// still follow the unit number: `Texture10` is `Texture0` + 10 = 33994.
			/// </summary>
			[global::Android.Runtime.RegisterAttribute ("TEXTURE10")]
			public const int Texture10 = (int) 33994;
			[global::Android.Runtime.RegisterAttribute ("TEXTURE11")]
			public const int Texture11 = (int) 33995;
			[global::Android.Runtime.RegisterAttribute ("TEXTURE12")]
			public const int Texture12 = (int) 33996;
			[global::Android.Runtime.RegisterAttribute ("TEXTURE13")]
			public const int Texture13 = (int) 33997;
			[global::Android.Runtime.RegisterAttribute ("TEXTURE14")]
			public const int Texture14 = (int) 33998;
			[global::Android.Runtime.RegisterAttribute ("TEXTURE15")]
			public const int Texture15 = (int) 33999;
			[global::Android.Runtime.RegisterAttribute ("TEXTURE16")]
			public const int Texture16 = (int) 34000;
			[global::Android.Runtime.RegisterAttribute ("TEXTURE17")]
			public const int Texture17 = (int) 34001;
			[global::Android.Runtime.RegisterAttribute ("TEXTURE18")]
			public const int Texture18 = (int) 34002;
			[global::Android.Runtime.RegisterAttribute ("TEXTURE19")]
			public const int Texture19 = (int) 34003;
			/// <summary>
			/// `Texture2` is 33986. It appears after `Texture19` only because of the alphabetical
			/// ordering.
			/// </summary>
			[global::Android.Runtime.RegisterAttribute ("TEXTURE2")]
			public const int Texture2 = (int) 33986;
			[global::Android.Runtime.RegisterAttribute ("TEXTURE20")]
			public const int Texture20 = (int) 34004;
			[global::Android.Runtime.RegisterAttribute ("TEXTURE21")]
			public const int Texture21 = (int) 34005;
			[global::Android.Runtime.RegisterAttribute ("TEXTURE22")]
			public const int Texture22 = (int) 34006;
			[global::Android.Runtime.RegisterAttribute ("TEXTURE23")]
			public const int Texture23 = (int) 34007;
			[global::Android.Runtime.RegisterAttribute ("TEXTURE24")]
			public const int Texture24 = (int) 34008;
			[global::Android.Runtime.RegisterAttribute ("TEXTURE25")]
			public const int Texture25 = (int) 34009;
			[global::Android.Runtime.RegisterAttribute ("TEXTURE26")]
			public const int Texture26 = (int) 34010;
			[global::Android.Runtime.RegisterAttribute ("TEXTURE27")]
			public const int Texture27 = (int) 34011;
			[global::Android.Runtime.RegisterAttribute ("TEXTURE28")]
			public const int Texture28 = (int) 34012;
			[global::Android.Runtime.RegisterAttribute ("TEXTURE29")]
			public const int Texture29 = (int) 34013;
			[global::Android.Runtime.RegisterAttribute ("TEXTURE3")]
			public const int Texture3 = (int) 33987;
			[global::Android.Runtime.RegisterAttribute ("TEXTURE30")]
			public const int Texture30 = (int) 34014;
			[global::Android.Runtime.RegisterAttribute ("TEXTURE31")]
			public const int Texture31 = (int) 34015;
			[global::Android.Runtime.RegisterAttribute ("TEXTURE4")]
			public const int Texture4 = (int) 33988;
			[global::Android.Runtime.RegisterAttribute ("TEXTURE5")]
			public const int Texture5 = (int) 33989;
			[global::Android.Runtime.RegisterAttribute ("TEXTURE6")]
			public const int Texture6 = (int) 33990;
			[global::Android.Runtime.RegisterAttribute ("TEXTURE7")]
			public const int Texture7 = (int) 33991;
			[global::Android.Runtime.RegisterAttribute ("TEXTURE8")]
			public const int Texture8 = (int) 33992;
			[global::Android.Runtime.RegisterAttribute ("TEXTURE9")]
			public const int Texture9 = (int) 33993;
			/// <summary>
			/// `Texture2d` (3553) is the 2D texture target, unrelated to the texture-unit run.
			/// `TextureBinding2d` (32873) queries the texture bound to it.
			/// </summary>
			[global::Android.Runtime.RegisterAttribute ("TEXTURE_2D")]
			public const int Texture2d = (int) 3553;
			[global::Android.Runtime.RegisterAttribute ("TEXTURE_BINDING_2D")]
			public const int TextureBinding2d = (int) 32873;
			[global::Android.Runtime.RegisterAttribute ("TEXTURE_BINDING_CUBE_MAP")]
			public const int TextureBindingCubeMap = (int) 34068;
			/// <summary>
			/// The cube-map target is 34067 and its binding query is 34068. The face targets follow
			/// at 34069–34074.
			/// </summary>
			[global::Android.Runtime.RegisterAttribute ("TEXTURE_CUBE_MAP")]
			public const int TextureCubeMap = (int) 34067;
			/// <summary>
			/// The cube-map faces run from 34069 to 34074 in the order +X, −X, +Y, −Y, +Z, −Z, so
			/// face i is `TextureCubeMapPositiveX` + i. For example, i = 3 gives 34072 =
			/// `TextureCubeMapNegativeY`.
			/// </summary>
			[global::Android.Runtime.RegisterAttribute ("TEXTURE_CUBE_MAP_NEGATIVE_X")]
			public const int TextureCubeMapNegativeX = (int) 34070;
			[global::Android.Runtime.RegisterAttribute ("TEXTURE_CUBE_MAP_NEGATIVE_Y")]
			public const int TextureCubeMapNegativeY = (int) 34072;
			[global::Android.Runtime.RegisterAttribute ("TEXTURE_CUBE_MAP_NEGATIVE_Z")]
			public const int TextureCubeMapNegativeZ = (int) 34074;
			[global::Android.Runtime.RegisterAttribute ("TEXTURE_CUBE_MAP_POSITIVE_X")]
			public const int TextureCubeMapPositiveX = (int) 34069;
			[global::Android.Runtime.RegisterAttribute ("TEXTURE_CUBE_MAP_POSITIVE_Y")]
			public const int TextureCubeMapPositiveY = (int) 34071;
			[global::Android.Runtime.RegisterAttribute ("TEXTURE_CUBE_MAP_POSITIVE_Z")]
			public const int TextureCubeMapPositiveZ = (int) 34073;
			/// <summary>
			/// The texture parameters are contiguous from 0x2800: `TextureMagFilter` 10240,
			/// `TextureMinFilter` 10241, `TextureWrapS` 10242 and `TextureWrapT` 10243.
			/// </summary>
			[global::Android.Runtime.RegisterAttribute ("TEXTURE_MAG_FILTER")]
			public const int TextureMagFilter = (int) 10240;
			[global::Android.Runtime.RegisterAttribute ("TEXTURE_MAX_ANISOTROPY_EXT")]
			public const int TextureMaxAnisotropyExt = (int) 34046;
			[global::Android.Runtime.RegisterAttribute ("TEXTURE_MIN_FILTER")]
			public const int TextureMinFilter = (int) 10241;
			[global::Android.Runtime.RegisterAttribute ("TEXTURE_WRAP_S")]
			public const int TextureWrapS = (int) 10242;
			[global::Android.Runtime.RegisterAttribute ("TEXTURE_WRAP_T")]
			public const int TextureWrapT = (int) 10243;
			/// <summary>
			/// `Triangles` is 4, between `LineStrip` (3) and `TriangleStrip` (5).
			/// </summary>
			[global::Android.Runtime.RegisterAttribute ("TRIANGLES")]
			public const int Triangles = (int) 4;
			[global::Android.Runtime.RegisterAttribute ("TRIANGLE_FAN")]
			public const int TriangleFan = (int) 6;
			[global::Android.Runtime.RegisterAttribute ("TRIANGLE_STRIP")]
			public const int TriangleStrip = (int) 5;
			/// <summary>
			/// `True` is 1. Status queries can be compared with it directly, although any nonzero
			/// result would pass a `!= False` test too.
			/// </summary>
			[global::Android.Runtime.RegisterAttribute ("TRUE")]
			public const int True = (int) 1;
			/// <summary>
			/// `UnpackAlignment` (3317) sets the row alignment for data uploaded to textures, and
			/// `PackAlignment` (3333) sets it for pixels read back.
			/// </summary>
			[global::Android.Runtime.RegisterAttribute ("UNPACK_ALIGNMENT")]
			public const int UnpackAlignment = (int) 3317;
			[global::Android.Runtime.RegisterAttribute ("UNSIGNED_BYTE")]
			public const int UnsignedByte = (int) 5121;
			[global::Android.Runtime.RegisterAttribute ("UNSIGNED_INT")]
			public const int UnsignedInt = (int) 5125;
			[global::Android.Runtime.RegisterAttribute ("UNSIGNED_SHORT")]
			public const int UnsignedShort = (int) 5123;
			/// <summary>
			/// The packed 16-bit pixel types are `UnsignedShort4444` 32819, `UnsignedShort5551`
			/// 32820 and `UnsignedShort565` 33635. Each packs one pixel into a single
			/// `UnsignedShort`, and the digits in the name give the bits per channel.
			/// </summary>
			[global::Android.Runtime.RegisterAttribute ("UNSIGNED_SHORT_4_4_4_4")]
			public const int UnsignedShort4444 = (int) 32819;
			[global::Android.Runtime.RegisterAttribute ("UNSIGNED_SHORT_5_5_5_1")]
			public const int UnsignedShort5551 = (int) 32820;
			[global::Android.Runtime.RegisterAttribute ("UNSIGNED_SHORT_5_6_5")]
			public const int UnsignedShort565 = (int) 33635;
			[global::Android.Runtime.RegisterAttribute ("VALIDATE_STATUS")]
			public const int ValidateStatus = (int) 35715;
			/// <summary>
			/// `Vendor` is 7936, the first of the four identification strings. Adding 3 gives
			/// `Extensions` (7939).
			/// </summary>
			[global::Android.Runtime.RegisterAttribute ("VENDOR")]
			public const int Vendor = (int) 7936;
			[global::Android.Runtime.RegisterAttribute ("VERSION")]
			public const int Version = (int) 7938;
			/// <summary>
			/// The per-attribute queries include `VertexAttribArrayEnabled` 34338,
			/// `VertexAttribArraySize` 34339, `VertexAttribArrayStride` 34340,
			/// `VertexAttribArrayType` 34341, `CurrentVertexAttrib` 34342,
			/// `VertexAttribArrayPointer` 34373, `VertexAttribArrayNormalized` 34922 and this one,
			/// 34975.
			/// </summary>
			[global::Android.Runtime.RegisterAttribute ("VERTEX_ATTRIB_ARRAY_BUFFER_BINDING")]
			public const int VertexAttribArrayBufferBinding = (int) 34975;
			[global::Android.Runtime.RegisterAttribute ("VERTEX_ATTRIB_ARRAY_ENABLED")]
			public const int VertexAttribArrayEnabled = (int) 34338;
			[global::Android.Runtime.RegisterAttribute ("VERTEX_ATTRIB_ARRAY_NORMALIZED")]
			public const int VertexAttribArrayNormalized = (int) 34922;
			[global::Android.Runtime.RegisterAttribute ("VERTEX_ATTRIB_ARRAY_POINTER")]
			public const int VertexAttribArrayPointer = (int) 34373;
			[global::Android.Runtime.RegisterAttribute ("VERTEX_ATTRIB_ARRAY_SIZE")]
			public const int VertexAttribArraySize = (int) 34339;
			[global::Android.Runtime.RegisterAttribute ("VERTEX_ATTRIB_ARRAY_STRIDE")]
			public const int VertexAttribArrayStride = (int) 34340;
			[global::Android.Runtime.RegisterAttribute ("VERTEX_ATTRIB_ARRAY_TYPE")]
			public const int VertexAttribArrayType = (int) 34341;
			[global::Android.Runtime.RegisterAttribute ("VERTEX_PROGRAM_POINT_SIZE")]
			public const int VertexProgramPointSize = (int) 34370;
			/// <summary>
			/// `VertexShader` is 35633, one above `FragmentShader`.
			/// </summary>
			[global::Android.Runtime.RegisterAttribute ("VERTEX_SHADER")]
			public const int VertexShader = (int) 35633;
			/// <summary>
			/// `Zero` is a blend factor and a stencil operation, and shares 0 with `False`, `None`
			/// and `Points`.
			/// </summary>
			[global::Android.Runtime.RegisterAttribute ("ZERO")]
			public const int Zero = (int) 0;
		}
	}
}
