using System;

using Android.Runtime;

using Java.Nio;
using Java.Lang;

namespace Org.Jalmerel.Backend
{
    // Metadata.xml XPath interface reference: path="/api/package[@name='org.jalmerel.backend']/interface[@name='GL']"
    [global::Android.Runtime.Register("org/jalmerel/backend/GL", "", "Org.Jalmerel.Backend.IGLInvoker")]
    public interface IGL : global::Android.Runtime.IJavaObject, global::System.IDisposable
    {
        /// <summary>
        /// Java's getError() surfaces here as a read-only C# property rather than a method. Each
        /// read is a call into the GL backend, not a stored value, and OpenGL ES clears the error
        /// flag it reports once it has been read. Read it once into a local and test that local,
        /// because a second read can return a different result. The return value is the raw GL
        /// error code as an int, with no mapping to an enum or exception. Implementers in .NET only
        /// need to supply the getter; there is no setter on the Java side to bind.
        /// </summary>
        int Error
        {
            // The Java name "getError" and the JNI signature "()I" (no arguments, returns int)
            // must match the Java interface exactly, or the binding fails at runtime rather than
            // at compile time. The C# property can be renamed freely because Java finds it through
            // these strings, not through its name. The third string names the static handler
            // method on IGLInvoker and the assembly AndroidVTM, separated by a comma. Renaming
            // that class, that method or the assembly without updating this string breaks the link
            // for both directions: managed code calling Java, and Java calling a managed
            // implementation.
            [Register("getError", "()I", "GetGetErrorHandler:Org.Jalmerel.Backend.IGLInvoker, AndroidVTM")]
            get;
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='org.jalmerel.backend']/interface[@name='GL']/method[@name='activeTexture' and count(parameter)=1 and parameter[1][@type='int']]"
        [Register("activeTexture", "(I)V", "GetActiveTexture_IHandler:Org.Jalmerel.Backend.IGLInvoker, AndroidVTM")]
        void ActiveTexture(int p0);

        // Metadata.xml XPath method reference: path="/api/package[@name='org.jalmerel.backend']/interface[@name='GL']/method[@name='attachShader' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='int']]"
        [Register("attachShader", "(II)V", "GetAttachShader_IIHandler:Org.Jalmerel.Backend.IGLInvoker, AndroidVTM")]
        void AttachShader(int p0, int p1);

        // Metadata.xml XPath method reference: path="/api/package[@name='org.jalmerel.backend']/interface[@name='GL']/method[@name='bindAttribLocation' and count(parameter)=3 and parameter[1][@type='int'] and parameter[2][@type='int'] and parameter[3][@type='java.lang.String']]"
        [Register("bindAttribLocation", "(IILjava/lang/String;)V", "GetBindAttribLocation_IILjava_lang_String_Handler:Org.Jalmerel.Backend.IGLInvoker, AndroidVTM")]
        void BindAttribLocation(int p0, int p1, string p2);

        // Metadata.xml XPath method reference: path="/api/package[@name='org.jalmerel.backend']/interface[@name='GL']/method[@name='bindBuffer' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='int']]"
        [Register("bindBuffer", "(II)V", "GetBindBuffer_IIHandler:Org.Jalmerel.Backend.IGLInvoker, AndroidVTM")]
        void BindBuffer(int p0, int p1);

        // Metadata.xml XPath method reference: path="/api/package[@name='org.jalmerel.backend']/interface[@name='GL']/method[@name='bindFramebuffer' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='int']]"
        [Register("bindFramebuffer", "(II)V", "GetBindFramebuffer_IIHandler:Org.Jalmerel.Backend.IGLInvoker, AndroidVTM")]
        void BindFramebuffer(int p0, int p1);

        // Metadata.xml XPath method reference: path="/api/package[@name='org.jalmerel.backend']/interface[@name='GL']/method[@name='bindRenderbuffer' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='int']]"
        [Register("bindRenderbuffer", "(II)V", "GetBindRenderbuffer_IIHandler:Org.Jalmerel.Backend.IGLInvoker, AndroidVTM")]
        void BindRenderbuffer(int p0, int p1);

        // Metadata.xml XPath method reference: path="/api/package[@name='org.jalmerel.backend']/interface[@name='GL']/method[@name='bindTexture' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='int']]"
        [Register("bindTexture", "(II)V", "GetBindTexture_IIHandler:Org.Jalmerel.Backend.IGLInvoker, AndroidVTM")]
        void BindTexture(int p0, int p1);

        // Metadata.xml XPath method reference: path="/api/package[@name='org.jalmerel.backend']/interface[@name='GL']/method[@name='blendColor' and count(parameter)=4 and parameter[1][@type='float'] and parameter[2][@type='float'] and parameter[3][@type='float'] and parameter[4][@type='float']]"
        [Register("blendColor", "(FFFF)V", "GetBlendColor_FFFFHandler:Org.Jalmerel.Backend.IGLInvoker, AndroidVTM")]
        void BlendColor(float p0, float p1, float p2, float p3);

        // Metadata.xml XPath method reference: path="/api/package[@name='org.jalmerel.backend']/interface[@name='GL']/method[@name='blendEquation' and count(parameter)=1 and parameter[1][@type='int']]"
        [Register("blendEquation", "(I)V", "GetBlendEquation_IHandler:Org.Jalmerel.Backend.IGLInvoker, AndroidVTM")]
        void BlendEquation(int p0);

        // Metadata.xml XPath method reference: path="/api/package[@name='org.jalmerel.backend']/interface[@name='GL']/method[@name='blendEquationSeparate' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='int']]"
        [Register("blendEquationSeparate", "(II)V", "GetBlendEquationSeparate_IIHandler:Org.Jalmerel.Backend.IGLInvoker, AndroidVTM")]
        void BlendEquationSeparate(int p0, int p1);

        // Metadata.xml XPath method reference: path="/api/package[@name='org.jalmerel.backend']/interface[@name='GL']/method[@name='blendFunc' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='int']]"
        [Register("blendFunc", "(II)V", "GetBlendFunc_IIHandler:Org.Jalmerel.Backend.IGLInvoker, AndroidVTM")]
        void BlendFunc(int p0, int p1);

        // Metadata.xml XPath method reference: path="/api/package[@name='org.jalmerel.backend']/interface[@name='GL']/method[@name='blendFuncSeparate' and count(parameter)=4 and parameter[1][@type='int'] and parameter[2][@type='int'] and parameter[3][@type='int'] and parameter[4][@type='int']]"
        [Register("blendFuncSeparate", "(IIII)V", "GetBlendFuncSeparate_IIIIHandler:Org.Jalmerel.Backend.IGLInvoker, AndroidVTM")]
        void BlendFuncSeparate(int p0, int p1, int p2, int p3);

        // Metadata.xml XPath method reference: path="/api/package[@name='org.jalmerel.backend']/interface[@name='GL']/method[@name='bufferData' and count(parameter)=4 and parameter[1][@type='int'] and parameter[2][@type='int'] and parameter[3][@type='java.nio.Buffer'] and parameter[4][@type='int']]"
        [Register("bufferData", "(IILjava/nio/Buffer;I)V", "GetBufferData_IILjava_nio_Buffer_IHandler:Org.Jalmerel.Backend.IGLInvoker, AndroidVTM")]
        void BufferData(int p0, int p1, global::Java.Nio.Buffer p2, int p3);

        // Metadata.xml XPath method reference: path="/api/package[@name='org.jalmerel.backend']/interface[@name='GL']/method[@name='bufferSubData' and count(parameter)=4 and parameter[1][@type='int'] and parameter[2][@type='int'] and parameter[3][@type='int'] and parameter[4][@type='java.nio.Buffer']]"
        [Register("bufferSubData", "(IIILjava/nio/Buffer;)V", "GetBufferSubData_IIILjava_nio_Buffer_Handler:Org.Jalmerel.Backend.IGLInvoker, AndroidVTM")]
        void BufferSubData(int p0, int p1, int p2, global::Java.Nio.Buffer p3);

        // Metadata.xml XPath method reference: path="/api/package[@name='org.jalmerel.backend']/interface[@name='GL']/method[@name='checkFramebufferStatus' and count(parameter)=1 and parameter[1][@type='int']]"
        [Register("checkFramebufferStatus", "(I)I", "GetCheckFramebufferStatus_IHandler:Org.Jalmerel.Backend.IGLInvoker, AndroidVTM")]
        int CheckFramebufferStatus(int p0);

        // Metadata.xml XPath method reference: path="/api/package[@name='org.jalmerel.backend']/interface[@name='GL']/method[@name='clear' and count(parameter)=1 and parameter[1][@type='int']]"
        [Register("clear", "(I)V", "GetClear_IHandler:Org.Jalmerel.Backend.IGLInvoker, AndroidVTM")]
        void Clear(int p0);

        // Metadata.xml XPath method reference: path="/api/package[@name='org.jalmerel.backend']/interface[@name='GL']/method[@name='clearColor' and count(parameter)=4 and parameter[1][@type='float'] and parameter[2][@type='float'] and parameter[3][@type='float'] and parameter[4][@type='float']]"
        [Register("clearColor", "(FFFF)V", "GetClearColor_FFFFHandler:Org.Jalmerel.Backend.IGLInvoker, AndroidVTM")]
        void ClearColor(float p0, float p1, float p2, float p3);

        // Metadata.xml XPath method reference: path="/api/package[@name='org.jalmerel.backend']/interface[@name='GL']/method[@name='clearDepthf' and count(parameter)=1 and parameter[1][@type='float']]"
        [Register("clearDepthf", "(F)V", "GetClearDepthf_FHandler:Org.Jalmerel.Backend.IGLInvoker, AndroidVTM")]
        void ClearDepthf(float p0);

        // Metadata.xml XPath method reference: path="/api/package[@name='org.jalmerel.backend']/interface[@name='GL']/method[@name='clearStencil' and count(parameter)=1 and parameter[1][@type='int']]"
        [Register("clearStencil", "(I)V", "GetClearStencil_IHandler:Org.Jalmerel.Backend.IGLInvoker, AndroidVTM")]
        void ClearStencil(int p0);

        // Metadata.xml XPath method reference: path="/api/package[@name='org.jalmerel.backend']/interface[@name='GL']/method[@name='colorMask' and count(parameter)=4 and parameter[1][@type='boolean'] and parameter[2][@type='boolean'] and parameter[3][@type='boolean'] and parameter[4][@type='boolean']]"
        [Register("colorMask", "(ZZZZ)V", "GetColorMask_ZZZZHandler:Org.Jalmerel.Backend.IGLInvoker, AndroidVTM")]
        void ColorMask(bool p0, bool p1, bool p2, bool p3);

        // Metadata.xml XPath method reference: path="/api/package[@name='org.jalmerel.backend']/interface[@name='GL']/method[@name='compileShader' and count(parameter)=1 and parameter[1][@type='int']]"
        [Register("compileShader", "(I)V", "GetCompileShader_IHandler:Org.Jalmerel.Backend.IGLInvoker, AndroidVTM")]
        void CompileShader(int p0);

        // Metadata.xml XPath method reference: path="/api/package[@name='org.jalmerel.backend']/interface[@name='GL']/method[@name='compressedTexImage2D' and count(parameter)=8 and parameter[1][@type='int'] and parameter[2][@type='int'] and parameter[3][@type='int'] and parameter[4][@type='int'] and parameter[5][@type='int'] and parameter[6][@type='int'] and parameter[7][@type='int'] and parameter[8][@type='java.nio.Buffer']]"
        [Register("compressedTexImage2D", "(IIIIIIILjava/nio/Buffer;)V", "GetCompressedTexImage2D_IIIIIIILjava_nio_Buffer_Handler:Org.Jalmerel.Backend.IGLInvoker, AndroidVTM")]
        void CompressedTexImage2D(int p0, int p1, int p2, int p3, int p4, int p5, int p6, global::Java.Nio.Buffer p7);

        // Metadata.xml XPath method reference: path="/api/package[@name='org.jalmerel.backend']/interface[@name='GL']/method[@name='compressedTexSubImage2D' and count(parameter)=9 and parameter[1][@type='int'] and parameter[2][@type='int'] and parameter[3][@type='int'] and parameter[4][@type='int'] and parameter[5][@type='int'] and parameter[6][@type='int'] and parameter[7][@type='int'] and parameter[8][@type='int'] and parameter[9][@type='java.nio.Buffer']]"
        [Register("compressedTexSubImage2D", "(IIIIIIIILjava/nio/Buffer;)V", "GetCompressedTexSubImage2D_IIIIIIIILjava_nio_Buffer_Handler:Org.Jalmerel.Backend.IGLInvoker, AndroidVTM")]
        void CompressedTexSubImage2D(int p0, int p1, int p2, int p3, int p4, int p5, int p6, int p7, global::Java.Nio.Buffer p8);

        // Metadata.xml XPath method reference: path="/api/package[@name='org.jalmerel.backend']/interface[@name='GL']/method[@name='copyTexImage2D' and count(parameter)=8 and parameter[1][@type='int'] and parameter[2][@type='int'] and parameter[3][@type='int'] and parameter[4][@type='int'] and parameter[5][@type='int'] and parameter[6][@type='int'] and parameter[7][@type='int'] and parameter[8][@type='int']]"
        [Register("copyTexImage2D", "(IIIIIIII)V", "GetCopyTexImage2D_IIIIIIIIHandler:Org.Jalmerel.Backend.IGLInvoker, AndroidVTM")]
        void CopyTexImage2D(int p0, int p1, int p2, int p3, int p4, int p5, int p6, int p7);

        // Metadata.xml XPath method reference: path="/api/package[@name='org.jalmerel.backend']/interface[@name='GL']/method[@name='copyTexSubImage2D' and count(parameter)=8 and parameter[1][@type='int'] and parameter[2][@type='int'] and parameter[3][@type='int'] and parameter[4][@type='int'] and parameter[5][@type='int'] and parameter[6][@type='int'] and parameter[7][@type='int'] and parameter[8][@type='int']]"
        [Register("copyTexSubImage2D", "(IIIIIIII)V", "GetCopyTexSubImage2D_IIIIIIIIHandler:Org.Jalmerel.Backend.IGLInvoker, AndroidVTM")]
        void CopyTexSubImage2D(int p0, int p1, int p2, int p3, int p4, int p5, int p6, int p7);

        // Metadata.xml XPath method reference: path="/api/package[@name='org.jalmerel.backend']/interface[@name='GL']/method[@name='createProgram' and count(parameter)=0]"
        [Register("createProgram", "()I", "GetCreateProgramHandler:Org.Jalmerel.Backend.IGLInvoker, AndroidVTM")]
        int CreateProgram();

        // Metadata.xml XPath method reference: path="/api/package[@name='org.jalmerel.backend']/interface[@name='GL']/method[@name='createShader' and count(parameter)=1 and parameter[1][@type='int']]"
        [Register("createShader", "(I)I", "GetCreateShader_IHandler:Org.Jalmerel.Backend.IGLInvoker, AndroidVTM")]
        int CreateShader(int p0);

        // Metadata.xml XPath method reference: path="/api/package[@name='org.jalmerel.backend']/interface[@name='GL']/method[@name='cullFace' and count(parameter)=1 and parameter[1][@type='int']]"
        [Register("cullFace", "(I)V", "GetCullFace_IHandler:Org.Jalmerel.Backend.IGLInvoker, AndroidVTM")]
        void CullFace(int p0);

        // Metadata.xml XPath method reference: path="/api/package[@name='org.jalmerel.backend']/interface[@name='GL']/method[@name='deleteBuffers' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='java.nio.IntBuffer']]"
        [Register("deleteBuffers", "(ILjava/nio/IntBuffer;)V", "GetDeleteBuffers_ILjava_nio_IntBuffer_Handler:Org.Jalmerel.Backend.IGLInvoker, AndroidVTM")]
        void DeleteBuffers(int p0, global::Java.Nio.IntBuffer p1);

        // Metadata.xml XPath method reference: path="/api/package[@name='org.jalmerel.backend']/interface[@name='GL']/method[@name='deleteFramebuffers' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='java.nio.IntBuffer']]"
        [Register("deleteFramebuffers", "(ILjava/nio/IntBuffer;)V", "GetDeleteFramebuffers_ILjava_nio_IntBuffer_Handler:Org.Jalmerel.Backend.IGLInvoker, AndroidVTM")]
        void DeleteFramebuffers(int p0, global::Java.Nio.IntBuffer p1);

        // Metadata.xml XPath method reference: path="/api/package[@name='org.jalmerel.backend']/interface[@name='GL']/method[@name='deleteProgram' and count(parameter)=1 and parameter[1][@type='int']]"
        [Register("deleteProgram", "(I)V", "GetDeleteProgram_IHandler:Org.Jalmerel.Backend.IGLInvoker, AndroidVTM")]
        void DeleteProgram(int p0);

        // Metadata.xml XPath method reference: path="/api/package[@name='org.jalmerel.backend']/interface[@name='GL']/method[@name='deleteRenderbuffers' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='java.nio.IntBuffer']]"
        [Register("deleteRenderbuffers", "(ILjava/nio/IntBuffer;)V", "GetDeleteRenderbuffers_ILjava_nio_IntBuffer_Handler:Org.Jalmerel.Backend.IGLInvoker, AndroidVTM")]
        void DeleteRenderbuffers(int p0, global::Java.Nio.IntBuffer p1);

        // Metadata.xml XPath method reference: path="/api/package[@name='org.jalmerel.backend']/interface[@name='GL']/method[@name='deleteShader' and count(parameter)=1 and parameter[1][@type='int']]"
        [Register("deleteShader", "(I)V", "GetDeleteShader_IHandler:Org.Jalmerel.Backend.IGLInvoker, AndroidVTM")]
        void DeleteShader(int p0);

        // Metadata.xml XPath method reference: path="/api/package[@name='org.jalmerel.backend']/interface[@name='GL']/method[@name='deleteTextures' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='java.nio.IntBuffer']]"
        [Register("deleteTextures", "(ILjava/nio/IntBuffer;)V", "GetDeleteTextures_ILjava_nio_IntBuffer_Handler:Org.Jalmerel.Backend.IGLInvoker, AndroidVTM")]
        void DeleteTextures(int p0, global::Java.Nio.IntBuffer p1);

        // Metadata.xml XPath method reference: path="/api/package[@name='org.jalmerel.backend']/interface[@name='GL']/method[@name='depthFunc' and count(parameter)=1 and parameter[1][@type='int']]"
        [Register("depthFunc", "(I)V", "GetDepthFunc_IHandler:Org.Jalmerel.Backend.IGLInvoker, AndroidVTM")]
        void DepthFunc(int p0);

        // Metadata.xml XPath method reference: path="/api/package[@name='org.jalmerel.backend']/interface[@name='GL']/method[@name='depthMask' and count(parameter)=1 and parameter[1][@type='boolean']]"
        [Register("depthMask", "(Z)V", "GetDepthMask_ZHandler:Org.Jalmerel.Backend.IGLInvoker, AndroidVTM")]
        void DepthMask(bool p0);

        // Metadata.xml XPath method reference: path="/api/package[@name='org.jalmerel.backend']/interface[@name='GL']/method[@name='depthRangef' and count(parameter)=2 and parameter[1][@type='float'] and parameter[2][@type='float']]"
        [Register("depthRangef", "(FF)V", "GetDepthRangef_FFHandler:Org.Jalmerel.Backend.IGLInvoker, AndroidVTM")]
        void DepthRangef(float p0, float p1);

        // Metadata.xml XPath method reference: path="/api/package[@name='org.jalmerel.backend']/interface[@name='GL']/method[@name='detachShader' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='int']]"
        [Register("detachShader", "(II)V", "GetDetachShader_IIHandler:Org.Jalmerel.Backend.IGLInvoker, AndroidVTM")]
        void DetachShader(int p0, int p1);

        // Metadata.xml XPath method reference: path="/api/package[@name='org.jalmerel.backend']/interface[@name='GL']/method[@name='disable' and count(parameter)=1 and parameter[1][@type='int']]"
        [Register("disable", "(I)V", "GetDisable_IHandler:Org.Jalmerel.Backend.IGLInvoker, AndroidVTM")]
        void Disable(int p0);

        // Metadata.xml XPath method reference: path="/api/package[@name='org.jalmerel.backend']/interface[@name='GL']/method[@name='disableVertexAttribArray' and count(parameter)=1 and parameter[1][@type='int']]"
        [Register("disableVertexAttribArray", "(I)V", "GetDisableVertexAttribArray_IHandler:Org.Jalmerel.Backend.IGLInvoker, AndroidVTM")]
        void DisableVertexAttribArray(int p0);

        // Metadata.xml XPath method reference: path="/api/package[@name='org.jalmerel.backend']/interface[@name='GL']/method[@name='drawArrays' and count(parameter)=3 and parameter[1][@type='int'] and parameter[2][@type='int'] and parameter[3][@type='int']]"
        [Register("drawArrays", "(III)V", "GetDrawArrays_IIIHandler:Org.Jalmerel.Backend.IGLInvoker, AndroidVTM")]
        void DrawArrays(int p0, int p1, int p2);

        // Metadata.xml XPath method reference: path="/api/package[@name='org.jalmerel.backend']/interface[@name='GL']/method[@name='drawElements' and count(parameter)=4 and parameter[1][@type='int'] and parameter[2][@type='int'] and parameter[3][@type='int'] and parameter[4][@type='int']]"
        [Register("drawElements", "(IIII)V", "GetDrawElements_IIIIHandler:Org.Jalmerel.Backend.IGLInvoker, AndroidVTM")]
        void DrawElements(int p0, int p1, int p2, int p3);

        // Metadata.xml XPath method reference: path="/api/package[@name='org.jalmerel.backend']/interface[@name='GL']/method[@name='drawElements' and count(parameter)=4 and parameter[1][@type='int'] and parameter[2][@type='int'] and parameter[3][@type='int'] and parameter[4][@type='java.nio.Buffer']]"
        [Register("drawElements", "(IIILjava/nio/Buffer;)V", "GetDrawElements_IIILjava_nio_Buffer_Handler:Org.Jalmerel.Backend.IGLInvoker, AndroidVTM")]
        void DrawElements(int p0, int p1, int p2, global::Java.Nio.Buffer p3);

        // Metadata.xml XPath method reference: path="/api/package[@name='org.jalmerel.backend']/interface[@name='GL']/method[@name='enable' and count(parameter)=1 and parameter[1][@type='int']]"
        [Register("enable", "(I)V", "GetEnable_IHandler:Org.Jalmerel.Backend.IGLInvoker, AndroidVTM")]
        void Enable(int p0);

        // Metadata.xml XPath method reference: path="/api/package[@name='org.jalmerel.backend']/interface[@name='GL']/method[@name='enableVertexAttribArray' and count(parameter)=1 and parameter[1][@type='int']]"
        [Register("enableVertexAttribArray", "(I)V", "GetEnableVertexAttribArray_IHandler:Org.Jalmerel.Backend.IGLInvoker, AndroidVTM")]
        void EnableVertexAttribArray(int p0);

        // Metadata.xml XPath method reference: path="/api/package[@name='org.jalmerel.backend']/interface[@name='GL']/method[@name='finish' and count(parameter)=0]"
        [Register("finish", "()V", "GetFinishHandler:Org.Jalmerel.Backend.IGLInvoker, AndroidVTM")]
        void Finish();

        // Metadata.xml XPath method reference: path="/api/package[@name='org.jalmerel.backend']/interface[@name='GL']/method[@name='flush' and count(parameter)=0]"
        [Register("flush", "()V", "GetFlushHandler:Org.Jalmerel.Backend.IGLInvoker, AndroidVTM")]
        void Flush();

        // Metadata.xml XPath method reference: path="/api/package[@name='org.jalmerel.backend']/interface[@name='GL']/method[@name='framebufferRenderbuffer' and count(parameter)=4 and parameter[1][@type='int'] and parameter[2][@type='int'] and parameter[3][@type='int'] and parameter[4][@type='int']]"
        [Register("framebufferRenderbuffer", "(IIII)V", "GetFramebufferRenderbuffer_IIIIHandler:Org.Jalmerel.Backend.IGLInvoker, AndroidVTM")]
        void FramebufferRenderbuffer(int p0, int p1, int p2, int p3);

        // Metadata.xml XPath method reference: path="/api/package[@name='org.jalmerel.backend']/interface[@name='GL']/method[@name='framebufferTexture2D' and count(parameter)=5 and parameter[1][@type='int'] and parameter[2][@type='int'] and parameter[3][@type='int'] and parameter[4][@type='int'] and parameter[5][@type='int']]"
        [Register("framebufferTexture2D", "(IIIII)V", "GetFramebufferTexture2D_IIIIIHandler:Org.Jalmerel.Backend.IGLInvoker, AndroidVTM")]
        void FramebufferTexture2D(int p0, int p1, int p2, int p3, int p4);

        // Metadata.xml XPath method reference: path="/api/package[@name='org.jalmerel.backend']/interface[@name='GL']/method[@name='frontFace' and count(parameter)=1 and parameter[1][@type='int']]"
        [Register("frontFace", "(I)V", "GetFrontFace_IHandler:Org.Jalmerel.Backend.IGLInvoker, AndroidVTM")]
        void FrontFace(int p0);

        // Metadata.xml XPath method reference: path="/api/package[@name='org.jalmerel.backend']/interface[@name='GL']/method[@name='genBuffers' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='java.nio.IntBuffer']]"
        [Register("genBuffers", "(ILjava/nio/IntBuffer;)V", "GetGenBuffers_ILjava_nio_IntBuffer_Handler:Org.Jalmerel.Backend.IGLInvoker, AndroidVTM")]
        void GenBuffers(int p0, global::Java.Nio.IntBuffer p1);

        // Metadata.xml XPath method reference: path="/api/package[@name='org.jalmerel.backend']/interface[@name='GL']/method[@name='genFramebuffers' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='java.nio.IntBuffer']]"
        [Register("genFramebuffers", "(ILjava/nio/IntBuffer;)V", "GetGenFramebuffers_ILjava_nio_IntBuffer_Handler:Org.Jalmerel.Backend.IGLInvoker, AndroidVTM")]
        void GenFramebuffers(int p0, global::Java.Nio.IntBuffer p1);

        // Metadata.xml XPath method reference: path="/api/package[@name='org.jalmerel.backend']/interface[@name='GL']/method[@name='genRenderbuffers' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='java.nio.IntBuffer']]"
        [Register("genRenderbuffers", "(ILjava/nio/IntBuffer;)V", "GetGenRenderbuffers_ILjava_nio_IntBuffer_Handler:Org.Jalmerel.Backend.IGLInvoker, AndroidVTM")]
        void GenRenderbuffers(int p0, global::Java.Nio.IntBuffer p1);

        // Metadata.xml XPath method reference: path="/api/package[@name='org.jalmerel.backend']/interface[@name='GL']/method[@name='genTextures' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='java.nio.IntBuffer']]"
        [Register("genTextures", "(ILjava/nio/IntBuffer;)V", "GetGenTextures_ILjava_nio_IntBuffer_Handler:Org.Jalmerel.Backend.IGLInvoker, AndroidVTM")]
        void GenTextures(int p0, global::Java.Nio.IntBuffer p1);

        // Metadata.xml XPath method reference: path="/api/package[@name='org.jalmerel.backend']/interface[@name='GL']/method[@name='generateMipmap' and count(parameter)=1 and parameter[1][@type='int']]"
        [Register("generateMipmap", "(I)V", "GetGenerateMipmap_IHandler:Org.Jalmerel.Backend.IGLInvoker, AndroidVTM")]
        void GenerateMipmap(int p0);

        // Metadata.xml XPath method reference: path="/api/package[@name='org.jalmerel.backend']/interface[@name='GL']/method[@name='getActiveAttrib' and count(parameter)=4 and parameter[1][@type='int'] and parameter[2][@type='int'] and parameter[3][@type='java.nio.IntBuffer'] and parameter[4][@type='java.nio.Buffer']]"
        [Register("getActiveAttrib", "(IILjava/nio/IntBuffer;Ljava/nio/Buffer;)Ljava/lang/String;", "GetGetActiveAttrib_IILjava_nio_IntBuffer_Ljava_nio_Buffer_Handler:Org.Jalmerel.Backend.IGLInvoker, AndroidVTM")]
        string GetActiveAttrib(int p0, int p1, global::Java.Nio.IntBuffer p2, global::Java.Nio.Buffer p3);

        // Metadata.xml XPath method reference: path="/api/package[@name='org.jalmerel.backend']/interface[@name='GL']/method[@name='getActiveUniform' and count(parameter)=4 and parameter[1][@type='int'] and parameter[2][@type='int'] and parameter[3][@type='java.nio.IntBuffer'] and parameter[4][@type='java.nio.Buffer']]"
        [Register("getActiveUniform", "(IILjava/nio/IntBuffer;Ljava/nio/Buffer;)Ljava/lang/String;", "GetGetActiveUniform_IILjava_nio_IntBuffer_Ljava_nio_Buffer_Handler:Org.Jalmerel.Backend.IGLInvoker, AndroidVTM")]
        string GetActiveUniform(int p0, int p1, global::Java.Nio.IntBuffer p2, global::Java.Nio.Buffer p3);

        // Metadata.xml XPath method reference: path="/api/package[@name='org.jalmerel.backend']/interface[@name='GL']/method[@name='getAttachedShaders' and count(parameter)=4 and parameter[1][@type='int'] and parameter[2][@type='int'] and parameter[3][@type='java.nio.Buffer'] and parameter[4][@type='java.nio.IntBuffer']]"
        [Register("getAttachedShaders", "(IILjava/nio/Buffer;Ljava/nio/IntBuffer;)V", "GetGetAttachedShaders_IILjava_nio_Buffer_Ljava_nio_IntBuffer_Handler:Org.Jalmerel.Backend.IGLInvoker, AndroidVTM")]
        void GetAttachedShaders(int p0, int p1, global::Java.Nio.Buffer p2, global::Java.Nio.IntBuffer p3);

        // Metadata.xml XPath method reference: path="/api/package[@name='org.jalmerel.backend']/interface[@name='GL']/method[@name='getAttribLocation' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='java.lang.String']]"
        [Register("getAttribLocation", "(ILjava/lang/String;)I", "GetGetAttribLocation_ILjava_lang_String_Handler:Org.Jalmerel.Backend.IGLInvoker, AndroidVTM")]
        int GetAttribLocation(int p0, string p1);

        // Metadata.xml XPath method reference: path="/api/package[@name='org.jalmerel.backend']/interface[@name='GL']/method[@name='getBooleanv' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='java.nio.Buffer']]"
        [Register("getBooleanv", "(ILjava/nio/Buffer;)V", "GetGetBooleanv_ILjava_nio_Buffer_Handler:Org.Jalmerel.Backend.IGLInvoker, AndroidVTM")]
        void GetBooleanv(int p0, global::Java.Nio.Buffer p1);

        // Metadata.xml XPath method reference: path="/api/package[@name='org.jalmerel.backend']/interface[@name='GL']/method[@name='getBufferParameteriv' and count(parameter)=3 and parameter[1][@type='int'] and parameter[2][@type='int'] and parameter[3][@type='java.nio.IntBuffer']]"
        [Register("getBufferParameteriv", "(IILjava/nio/IntBuffer;)V", "GetGetBufferParameteriv_IILjava_nio_IntBuffer_Handler:Org.Jalmerel.Backend.IGLInvoker, AndroidVTM")]
        void GetBufferParameteriv(int p0, int p1, global::Java.Nio.IntBuffer p2);

        // Metadata.xml XPath method reference: path="/api/package[@name='org.jalmerel.backend']/interface[@name='GL']/method[@name='getFloatv' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='java.nio.FloatBuffer']]"
        [Register("getFloatv", "(ILjava/nio/FloatBuffer;)V", "GetGetFloatv_ILjava_nio_FloatBuffer_Handler:Org.Jalmerel.Backend.IGLInvoker, AndroidVTM")]
        void GetFloatv(int p0, global::Java.Nio.FloatBuffer p1);

        // Metadata.xml XPath method reference: path="/api/package[@name='org.jalmerel.backend']/interface[@name='GL']/method[@name='getFramebufferAttachmentParameteriv' and count(parameter)=4 and parameter[1][@type='int'] and parameter[2][@type='int'] and parameter[3][@type='int'] and parameter[4][@type='java.nio.IntBuffer']]"
        [Register("getFramebufferAttachmentParameteriv", "(IIILjava/nio/IntBuffer;)V", "GetGetFramebufferAttachmentParameteriv_IIILjava_nio_IntBuffer_Handler:Org.Jalmerel.Backend.IGLInvoker, AndroidVTM")]
        void GetFramebufferAttachmentParameteriv(int p0, int p1, int p2, global::Java.Nio.IntBuffer p3);

        // Metadata.xml XPath method reference: path="/api/package[@name='org.jalmerel.backend']/interface[@name='GL']/method[@name='getIntegerv' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='java.nio.IntBuffer']]"
        [Register("getIntegerv", "(ILjava/nio/IntBuffer;)V", "GetGetIntegerv_ILjava_nio_IntBuffer_Handler:Org.Jalmerel.Backend.IGLInvoker, AndroidVTM")]
        void GetIntegerv(int p0, global::Java.Nio.IntBuffer p1);

        // Metadata.xml XPath method reference: path="/api/package[@name='org.jalmerel.backend']/interface[@name='GL']/method[@name='getProgramInfoLog' and count(parameter)=1 and parameter[1][@type='int']]"
        [Register("getProgramInfoLog", "(I)Ljava/lang/String;", "GetGetProgramInfoLog_IHandler:Org.Jalmerel.Backend.IGLInvoker, AndroidVTM")]
        string GetProgramInfoLog(int p0);

        // Metadata.xml XPath method reference: path="/api/package[@name='org.jalmerel.backend']/interface[@name='GL']/method[@name='getProgramiv' and count(parameter)=3 and parameter[1][@type='int'] and parameter[2][@type='int'] and parameter[3][@type='java.nio.IntBuffer']]"
        [Register("getProgramiv", "(IILjava/nio/IntBuffer;)V", "GetGetProgramiv_IILjava_nio_IntBuffer_Handler:Org.Jalmerel.Backend.IGLInvoker, AndroidVTM")]
        void GetProgramiv(int p0, int p1, global::Java.Nio.IntBuffer p2);

        // Metadata.xml XPath method reference: path="/api/package[@name='org.jalmerel.backend']/interface[@name='GL']/method[@name='getRenderbufferParameteriv' and count(parameter)=3 and parameter[1][@type='int'] and parameter[2][@type='int'] and parameter[3][@type='java.nio.IntBuffer']]"
        [Register("getRenderbufferParameteriv", "(IILjava/nio/IntBuffer;)V", "GetGetRenderbufferParameteriv_IILjava_nio_IntBuffer_Handler:Org.Jalmerel.Backend.IGLInvoker, AndroidVTM")]
        void GetRenderbufferParameteriv(int p0, int p1, global::Java.Nio.IntBuffer p2);

        // Metadata.xml XPath method reference: path="/api/package[@name='org.jalmerel.backend']/interface[@name='GL']/method[@name='getShaderInfoLog' and count(parameter)=1 and parameter[1][@type='int']]"
        [Register("getShaderInfoLog", "(I)Ljava/lang/String;", "GetGetShaderInfoLog_IHandler:Org.Jalmerel.Backend.IGLInvoker, AndroidVTM")]
        string GetShaderInfoLog(int p0);

        // Metadata.xml XPath method reference: path="/api/package[@name='org.jalmerel.backend']/interface[@name='GL']/method[@name='getShaderPrecisionFormat' and count(parameter)=4 and parameter[1][@type='int'] and parameter[2][@type='int'] and parameter[3][@type='java.nio.IntBuffer'] and parameter[4][@type='java.nio.IntBuffer']]"
        [Register("getShaderPrecisionFormat", "(IILjava/nio/IntBuffer;Ljava/nio/IntBuffer;)V", "GetGetShaderPrecisionFormat_IILjava_nio_IntBuffer_Ljava_nio_IntBuffer_Handler:Org.Jalmerel.Backend.IGLInvoker, AndroidVTM")]
        void GetShaderPrecisionFormat(int p0, int p1, global::Java.Nio.IntBuffer p2, global::Java.Nio.IntBuffer p3);

        // Metadata.xml XPath method reference: path="/api/package[@name='org.jalmerel.backend']/interface[@name='GL']/method[@name='getShaderSource' and count(parameter)=4 and parameter[1][@type='int'] and parameter[2][@type='int'] and parameter[3][@type='java.nio.Buffer'] and parameter[4][@type='java.lang.String']]"
        [Register("getShaderSource", "(IILjava/nio/Buffer;Ljava/lang/String;)V", "GetGetShaderSource_IILjava_nio_Buffer_Ljava_lang_String_Handler:Org.Jalmerel.Backend.IGLInvoker, AndroidVTM")]
        void GetShaderSource(int p0, int p1, global::Java.Nio.Buffer p2, string p3);

        // Metadata.xml XPath method reference: path="/api/package[@name='org.jalmerel.backend']/interface[@name='GL']/method[@name='getShaderiv' and count(parameter)=3 and parameter[1][@type='int'] and parameter[2][@type='int'] and parameter[3][@type='java.nio.IntBuffer']]"
        [Register("getShaderiv", "(IILjava/nio/IntBuffer;)V", "GetGetShaderiv_IILjava_nio_IntBuffer_Handler:Org.Jalmerel.Backend.IGLInvoker, AndroidVTM")]
        void GetShaderiv(int p0, int p1, global::Java.Nio.IntBuffer p2);

        // Metadata.xml XPath method reference: path="/api/package[@name='org.jalmerel.backend']/interface[@name='GL']/method[@name='getString' and count(parameter)=1 and parameter[1][@type='int']]"
        [Register("getString", "(I)Ljava/lang/String;", "GetGetString_IHandler:Org.Jalmerel.Backend.IGLInvoker, AndroidVTM")]
        string GetString(int p0);

        // Metadata.xml XPath method reference: path="/api/package[@name='org.jalmerel.backend']/interface[@name='GL']/method[@name='getTexParameterfv' and count(parameter)=3 and parameter[1][@type='int'] and parameter[2][@type='int'] and parameter[3][@type='java.nio.FloatBuffer']]"
        [Register("getTexParameterfv", "(IILjava/nio/FloatBuffer;)V", "GetGetTexParameterfv_IILjava_nio_FloatBuffer_Handler:Org.Jalmerel.Backend.IGLInvoker, AndroidVTM")]
        void GetTexParameterfv(int p0, int p1, global::Java.Nio.FloatBuffer p2);

        // Metadata.xml XPath method reference: path="/api/package[@name='org.jalmerel.backend']/interface[@name='GL']/method[@name='getTexParameteriv' and count(parameter)=3 and parameter[1][@type='int'] and parameter[2][@type='int'] and parameter[3][@type='java.nio.IntBuffer']]"
        [Register("getTexParameteriv", "(IILjava/nio/IntBuffer;)V", "GetGetTexParameteriv_IILjava_nio_IntBuffer_Handler:Org.Jalmerel.Backend.IGLInvoker, AndroidVTM")]
        void GetTexParameteriv(int p0, int p1, global::Java.Nio.IntBuffer p2);

        // Metadata.xml XPath method reference: path="/api/package[@name='org.jalmerel.backend']/interface[@name='GL']/method[@name='getUniformLocation' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='java.lang.String']]"
        [Register("getUniformLocation", "(ILjava/lang/String;)I", "GetGetUniformLocation_ILjava_lang_String_Handler:Org.Jalmerel.Backend.IGLInvoker, AndroidVTM")]
        int GetUniformLocation(int p0, string p1);

        // Metadata.xml XPath method reference: path="/api/package[@name='org.jalmerel.backend']/interface[@name='GL']/method[@name='getUniformfv' and count(parameter)=3 and parameter[1][@type='int'] and parameter[2][@type='int'] and parameter[3][@type='java.nio.FloatBuffer']]"
        [Register("getUniformfv", "(IILjava/nio/FloatBuffer;)V", "GetGetUniformfv_IILjava_nio_FloatBuffer_Handler:Org.Jalmerel.Backend.IGLInvoker, AndroidVTM")]
        void GetUniformfv(int p0, int p1, global::Java.Nio.FloatBuffer p2);

        // Metadata.xml XPath method reference: path="/api/package[@name='org.jalmerel.backend']/interface[@name='GL']/method[@name='getUniformiv' and count(parameter)=3 and parameter[1][@type='int'] and parameter[2][@type='int'] and parameter[3][@type='java.nio.IntBuffer']]"
        [Register("getUniformiv", "(IILjava/nio/IntBuffer;)V", "GetGetUniformiv_IILjava_nio_IntBuffer_Handler:Org.Jalmerel.Backend.IGLInvoker, AndroidVTM")]
        void GetUniformiv(int p0, int p1, global::Java.Nio.IntBuffer p2);

        // Metadata.xml XPath method reference: path="/api/package[@name='org.jalmerel.backend']/interface[@name='GL']/method[@name='getVertexAttribPointerv' and count(parameter)=3 and parameter[1][@type='int'] and parameter[2][@type='int'] and parameter[3][@type='java.nio.Buffer']]"
        [Register("getVertexAttribPointerv", "(IILjava/nio/Buffer;)V", "GetGetVertexAttribPointerv_IILjava_nio_Buffer_Handler:Org.Jalmerel.Backend.IGLInvoker, AndroidVTM")]
        void GetVertexAttribPointerv(int p0, int p1, global::Java.Nio.Buffer p2);

        // Metadata.xml XPath method reference: path="/api/package[@name='org.jalmerel.backend']/interface[@name='GL']/method[@name='getVertexAttribfv' and count(parameter)=3 and parameter[1][@type='int'] and parameter[2][@type='int'] and parameter[3][@type='java.nio.FloatBuffer']]"
        [Register("getVertexAttribfv", "(IILjava/nio/FloatBuffer;)V", "GetGetVertexAttribfv_IILjava_nio_FloatBuffer_Handler:Org.Jalmerel.Backend.IGLInvoker, AndroidVTM")]
        void GetVertexAttribfv(int p0, int p1, global::Java.Nio.FloatBuffer p2);

        // Metadata.xml XPath method reference: path="/api/package[@name='org.jalmerel.backend']/interface[@name='GL']/method[@name='getVertexAttribiv' and count(parameter)=3 and parameter[1][@type='int'] and parameter[2][@type='int'] and parameter[3][@type='java.nio.IntBuffer']]"
        [Register("getVertexAttribiv", "(IILjava/nio/IntBuffer;)V", "GetGetVertexAttribiv_IILjava_nio_IntBuffer_Handler:Org.Jalmerel.Backend.IGLInvoker, AndroidVTM")]
        void GetVertexAttribiv(int p0, int p1, global::Java.Nio.IntBuffer p2);

        // Metadata.xml XPath method reference: path="/api/package[@name='org.jalmerel.backend']/interface[@name='GL']/method[@name='hint' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='int']]"
        [Register("hint", "(II)V", "GetHint_IIHandler:Org.Jalmerel.Backend.IGLInvoker, AndroidVTM")]
        void Hint(int p0, int p1);

        // Metadata.xml XPath method reference: path="/api/package[@name='org.jalmerel.backend']/interface[@name='GL']/method[@name='isBuffer' and count(parameter)=1 and parameter[1][@type='int']]"
        [Register("isBuffer", "(I)Z", "GetIsBuffer_IHandler:Org.Jalmerel.Backend.IGLInvoker, AndroidVTM")]
        bool IsBuffer(int p0);

        // Metadata.xml XPath method reference: path="/api/package[@name='org.jalmerel.backend']/interface[@name='GL']/method[@name='isEnabled' and count(parameter)=1 and parameter[1][@type='int']]"
        [Register("isEnabled", "(I)Z", "GetIsEnabled_IHandler:Org.Jalmerel.Backend.IGLInvoker, AndroidVTM")]
        bool IsEnabled(int p0);

        // Metadata.xml XPath method reference: path="/api/package[@name='org.jalmerel.backend']/interface[@name='GL']/method[@name='isFramebuffer' and count(parameter)=1 and parameter[1][@type='int']]"
        [Register("isFramebuffer", "(I)Z", "GetIsFramebuffer_IHandler:Org.Jalmerel.Backend.IGLInvoker, AndroidVTM")]
        bool IsFramebuffer(int p0);

        // Metadata.xml XPath method reference: path="/api/package[@name='org.jalmerel.backend']/interface[@name='GL']/method[@name='isProgram' and count(parameter)=1 and parameter[1][@type='int']]"
        [Register("isProgram", "(I)Z", "GetIsProgram_IHandler:Org.Jalmerel.Backend.IGLInvoker, AndroidVTM")]
        bool IsProgram(int p0);

        // Metadata.xml XPath method reference: path="/api/package[@name='org.jalmerel.backend']/interface[@name='GL']/method[@name='isRenderbuffer' and count(parameter)=1 and parameter[1][@type='int']]"
        [Register("isRenderbuffer", "(I)Z", "GetIsRenderbuffer_IHandler:Org.Jalmerel.Backend.IGLInvoker, AndroidVTM")]
        bool IsRenderbuffer(int p0);

        // Metadata.xml XPath method reference: path="/api/package[@name='org.jalmerel.backend']/interface[@name='GL']/method[@name='isShader' and count(parameter)=1 and parameter[1][@type='int']]"
        [Register("isShader", "(I)Z", "GetIsShader_IHandler:Org.Jalmerel.Backend.IGLInvoker, AndroidVTM")]
        bool IsShader(int p0);

        // Metadata.xml XPath method reference: path="/api/package[@name='org.jalmerel.backend']/interface[@name='GL']/method[@name='isTexture' and count(parameter)=1 and parameter[1][@type='int']]"
        [Register("isTexture", "(I)Z", "GetIsTexture_IHandler:Org.Jalmerel.Backend.IGLInvoker, AndroidVTM")]
        bool IsTexture(int p0);

        // Metadata.xml XPath method reference: path="/api/package[@name='org.jalmerel.backend']/interface[@name='GL']/method[@name='lineWidth' and count(parameter)=1 and parameter[1][@type='float']]"
        [Register("lineWidth", "(F)V", "GetLineWidth_FHandler:Org.Jalmerel.Backend.IGLInvoker, AndroidVTM")]
        void LineWidth(float p0);

        // Metadata.xml XPath method reference: path="/api/package[@name='org.jalmerel.backend']/interface[@name='GL']/method[@name='linkProgram' and count(parameter)=1 and parameter[1][@type='int']]"
        [Register("linkProgram", "(I)V", "GetLinkProgram_IHandler:Org.Jalmerel.Backend.IGLInvoker, AndroidVTM")]
        void LinkProgram(int p0);

        // Metadata.xml XPath method reference: path="/api/package[@name='org.jalmerel.backend']/interface[@name='GL']/method[@name='pixelStorei' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='int']]"
        [Register("pixelStorei", "(II)V", "GetPixelStorei_IIHandler:Org.Jalmerel.Backend.IGLInvoker, AndroidVTM")]
        void PixelStorei(int p0, int p1);

        // Metadata.xml XPath method reference: path="/api/package[@name='org.jalmerel.backend']/interface[@name='GL']/method[@name='polygonOffset' and count(parameter)=2 and parameter[1][@type='float'] and parameter[2][@type='float']]"
        [Register("polygonOffset", "(FF)V", "GetPolygonOffset_FFHandler:Org.Jalmerel.Backend.IGLInvoker, AndroidVTM")]
        void PolygonOffset(float p0, float p1);

        // Metadata.xml XPath method reference: path="/api/package[@name='org.jalmerel.backend']/interface[@name='GL']/method[@name='readPixels' and count(parameter)=7 and parameter[1][@type='int'] and parameter[2][@type='int'] and parameter[3][@type='int'] and parameter[4][@type='int'] and parameter[5][@type='int'] and parameter[6][@type='int'] and parameter[7][@type='java.nio.Buffer']]"
        [Register("readPixels", "(IIIIIILjava/nio/Buffer;)V", "GetReadPixels_IIIIIILjava_nio_Buffer_Handler:Org.Jalmerel.Backend.IGLInvoker, AndroidVTM")]
        void ReadPixels(int p0, int p1, int p2, int p3, int p4, int p5, global::Java.Nio.Buffer p6);

        // Metadata.xml XPath method reference: path="/api/package[@name='org.jalmerel.backend']/interface[@name='GL']/method[@name='releaseShaderCompiler' and count(parameter)=0]"
        [Register("releaseShaderCompiler", "()V", "GetReleaseShaderCompilerHandler:Org.Jalmerel.Backend.IGLInvoker, AndroidVTM")]
        void ReleaseShaderCompiler();

        // Metadata.xml XPath method reference: path="/api/package[@name='org.jalmerel.backend']/interface[@name='GL']/method[@name='renderbufferStorage' and count(parameter)=4 and parameter[1][@type='int'] and parameter[2][@type='int'] and parameter[3][@type='int'] and parameter[4][@type='int']]"
        [Register("renderbufferStorage", "(IIII)V", "GetRenderbufferStorage_IIIIHandler:Org.Jalmerel.Backend.IGLInvoker, AndroidVTM")]
        void RenderbufferStorage(int p0, int p1, int p2, int p3);

        // Metadata.xml XPath method reference: path="/api/package[@name='org.jalmerel.backend']/interface[@name='GL']/method[@name='sampleCoverage' and count(parameter)=2 and parameter[1][@type='float'] and parameter[2][@type='boolean']]"
        [Register("sampleCoverage", "(FZ)V", "GetSampleCoverage_FZHandler:Org.Jalmerel.Backend.IGLInvoker, AndroidVTM")]
        void SampleCoverage(float p0, bool p1);

        // Metadata.xml XPath method reference: path="/api/package[@name='org.jalmerel.backend']/interface[@name='GL']/method[@name='scissor' and count(parameter)=4 and parameter[1][@type='int'] and parameter[2][@type='int'] and parameter[3][@type='int'] and parameter[4][@type='int']]"
        [Register("scissor", "(IIII)V", "GetScissor_IIIIHandler:Org.Jalmerel.Backend.IGLInvoker, AndroidVTM")]
        void Scissor(int p0, int p1, int p2, int p3);

        // Metadata.xml XPath method reference: path="/api/package[@name='org.jalmerel.backend']/interface[@name='GL']/method[@name='shaderBinary' and count(parameter)=5 and parameter[1][@type='int'] and parameter[2][@type='java.nio.IntBuffer'] and parameter[3][@type='int'] and parameter[4][@type='java.nio.Buffer'] and parameter[5][@type='int']]"
        [Register("shaderBinary", "(ILjava/nio/IntBuffer;ILjava/nio/Buffer;I)V", "GetShaderBinary_ILjava_nio_IntBuffer_ILjava_nio_Buffer_IHandler:Org.Jalmerel.Backend.IGLInvoker, AndroidVTM")]
        void ShaderBinary(int p0, global::Java.Nio.IntBuffer p1, int p2, global::Java.Nio.Buffer p3, int p4);

        // Metadata.xml XPath method reference: path="/api/package[@name='org.jalmerel.backend']/interface[@name='GL']/method[@name='shaderSource' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='java.lang.String']]"
        [Register("shaderSource", "(ILjava/lang/String;)V", "GetShaderSource_ILjava_lang_String_Handler:Org.Jalmerel.Backend.IGLInvoker, AndroidVTM")]
        void ShaderSource(int p0, string p1);

        // Metadata.xml XPath method reference: path="/api/package[@name='org.jalmerel.backend']/interface[@name='GL']/method[@name='stencilFunc' and count(parameter)=3 and parameter[1][@type='int'] and parameter[2][@type='int'] and parameter[3][@type='int']]"
        [Register("stencilFunc", "(III)V", "GetStencilFunc_IIIHandler:Org.Jalmerel.Backend.IGLInvoker, AndroidVTM")]
        void StencilFunc(int p0, int p1, int p2);

        // Metadata.xml XPath method reference: path="/api/package[@name='org.jalmerel.backend']/interface[@name='GL']/method[@name='stencilFuncSeparate' and count(parameter)=4 and parameter[1][@type='int'] and parameter[2][@type='int'] and parameter[3][@type='int'] and parameter[4][@type='int']]"
        [Register("stencilFuncSeparate", "(IIII)V", "GetStencilFuncSeparate_IIIIHandler:Org.Jalmerel.Backend.IGLInvoker, AndroidVTM")]
        void StencilFuncSeparate(int p0, int p1, int p2, int p3);

        // Metadata.xml XPath method reference: path="/api/package[@name='org.jalmerel.backend']/interface[@name='GL']/method[@name='stencilMask' and count(parameter)=1 and parameter[1][@type='int']]"
        [Register("stencilMask", "(I)V", "GetStencilMask_IHandler:Org.Jalmerel.Backend.IGLInvoker, AndroidVTM")]
        void StencilMask(int p0);

        // Metadata.xml XPath method reference: path="/api/package[@name='org.jalmerel.backend']/interface[@name='GL']/method[@name='stencilMaskSeparate' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='int']]"
        [Register("stencilMaskSeparate", "(II)V", "GetStencilMaskSeparate_IIHandler:Org.Jalmerel.Backend.IGLInvoker, AndroidVTM")]
        void StencilMaskSeparate(int p0, int p1);

        // Metadata.xml XPath method reference: path="/api/package[@name='org.jalmerel.backend']/interface[@name='GL']/method[@name='stencilOp' and count(parameter)=3 and parameter[1][@type='int'] and parameter[2][@type='int'] and parameter[3][@type='int']]"
        [Register("stencilOp", "(III)V", "GetStencilOp_IIIHandler:Org.Jalmerel.Backend.IGLInvoker, AndroidVTM")]
        void StencilOp(int p0, int p1, int p2);

        // Metadata.xml XPath method reference: path="/api/package[@name='org.jalmerel.backend']/interface[@name='GL']/method[@name='stencilOpSeparate' and count(parameter)=4 and parameter[1][@type='int'] and parameter[2][@type='int'] and parameter[3][@type='int'] and parameter[4][@type='int']]"
        [Register("stencilOpSeparate", "(IIII)V", "GetStencilOpSeparate_IIIIHandler:Org.Jalmerel.Backend.IGLInvoker, AndroidVTM")]
        void StencilOpSeparate(int p0, int p1, int p2, int p3);

        // Metadata.xml XPath method reference: path="/api/package[@name='org.jalmerel.backend']/interface[@name='GL']/method[@name='texImage2D' and count(parameter)=9 and parameter[1][@type='int'] and parameter[2][@type='int'] and parameter[3][@type='int'] and parameter[4][@type='int'] and parameter[5][@type='int'] and parameter[6][@type='int'] and parameter[7][@type='int'] and parameter[8][@type='int'] and parameter[9][@type='java.nio.Buffer']]"
        [Register("texImage2D", "(IIIIIIIILjava/nio/Buffer;)V", "GetTexImage2D_IIIIIIIILjava_nio_Buffer_Handler:Org.Jalmerel.Backend.IGLInvoker, AndroidVTM")]
        void TexImage2D(int p0, int p1, int p2, int p3, int p4, int p5, int p6, int p7, global::Java.Nio.Buffer p8);

        // Metadata.xml XPath method reference: path="/api/package[@name='org.jalmerel.backend']/interface[@name='GL']/method[@name='texParameterf' and count(parameter)=3 and parameter[1][@type='int'] and parameter[2][@type='int'] and parameter[3][@type='float']]"
        [Register("texParameterf", "(IIF)V", "GetTexParameterf_IIFHandler:Org.Jalmerel.Backend.IGLInvoker, AndroidVTM")]
        void TexParameterf(int p0, int p1, float p2);

        // Metadata.xml XPath method reference: path="/api/package[@name='org.jalmerel.backend']/interface[@name='GL']/method[@name='texParameterfv' and count(parameter)=3 and parameter[1][@type='int'] and parameter[2][@type='int'] and parameter[3][@type='java.nio.FloatBuffer']]"
        [Register("texParameterfv", "(IILjava/nio/FloatBuffer;)V", "GetTexParameterfv_IILjava_nio_FloatBuffer_Handler:Org.Jalmerel.Backend.IGLInvoker, AndroidVTM")]
        void TexParameterfv(int p0, int p1, global::Java.Nio.FloatBuffer p2);

        // Metadata.xml XPath method reference: path="/api/package[@name='org.jalmerel.backend']/interface[@name='GL']/method[@name='texParameteri' and count(parameter)=3 and parameter[1][@type='int'] and parameter[2][@type='int'] and parameter[3][@type='int']]"
        [Register("texParameteri", "(III)V", "GetTexParameteri_IIIHandler:Org.Jalmerel.Backend.IGLInvoker, AndroidVTM")]
        void TexParameteri(int p0, int p1, int p2);

        // Metadata.xml XPath method reference: path="/api/package[@name='org.jalmerel.backend']/interface[@name='GL']/method[@name='texParameteriv' and count(parameter)=3 and parameter[1][@type='int'] and parameter[2][@type='int'] and parameter[3][@type='java.nio.IntBuffer']]"
        [Register("texParameteriv", "(IILjava/nio/IntBuffer;)V", "GetTexParameteriv_IILjava_nio_IntBuffer_Handler:Org.Jalmerel.Backend.IGLInvoker, AndroidVTM")]
        void TexParameteriv(int p0, int p1, global::Java.Nio.IntBuffer p2);

        // Metadata.xml XPath method reference: path="/api/package[@name='org.jalmerel.backend']/interface[@name='GL']/method[@name='texSubImage2D' and count(parameter)=9 and parameter[1][@type='int'] and parameter[2][@type='int'] and parameter[3][@type='int'] and parameter[4][@type='int'] and parameter[5][@type='int'] and parameter[6][@type='int'] and parameter[7][@type='int'] and parameter[8][@type='int'] and parameter[9][@type='java.nio.Buffer']]"
        [Register("texSubImage2D", "(IIIIIIIILjava/nio/Buffer;)V", "GetTexSubImage2D_IIIIIIIILjava_nio_Buffer_Handler:Org.Jalmerel.Backend.IGLInvoker, AndroidVTM")]
        void TexSubImage2D(int p0, int p1, int p2, int p3, int p4, int p5, int p6, int p7, global::Java.Nio.Buffer p8);

        // Metadata.xml XPath method reference: path="/api/package[@name='org.jalmerel.backend']/interface[@name='GL']/method[@name='uniform1f' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='float']]"
        [Register("uniform1f", "(IF)V", "GetUniform1f_IFHandler:Org.Jalmerel.Backend.IGLInvoker, AndroidVTM")]
        void Uniform1f(int p0, float p1);

        // Metadata.xml XPath method reference: path="/api/package[@name='org.jalmerel.backend']/interface[@name='GL']/method[@name='uniform1fv' and count(parameter)=3 and parameter[1][@type='int'] and parameter[2][@type='int'] and parameter[3][@type='java.nio.FloatBuffer']]"
        [Register("uniform1fv", "(IILjava/nio/FloatBuffer;)V", "GetUniform1fv_IILjava_nio_FloatBuffer_Handler:Org.Jalmerel.Backend.IGLInvoker, AndroidVTM")]
        void Uniform1fv(int p0, int p1, global::Java.Nio.FloatBuffer p2);

        // Metadata.xml XPath method reference: path="/api/package[@name='org.jalmerel.backend']/interface[@name='GL']/method[@name='uniform1i' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='int']]"
        [Register("uniform1i", "(II)V", "GetUniform1i_IIHandler:Org.Jalmerel.Backend.IGLInvoker, AndroidVTM")]
        void Uniform1i(int p0, int p1);

        // Metadata.xml XPath method reference: path="/api/package[@name='org.jalmerel.backend']/interface[@name='GL']/method[@name='uniform1iv' and count(parameter)=3 and parameter[1][@type='int'] and parameter[2][@type='int'] and parameter[3][@type='java.nio.IntBuffer']]"
        [Register("uniform1iv", "(IILjava/nio/IntBuffer;)V", "GetUniform1iv_IILjava_nio_IntBuffer_Handler:Org.Jalmerel.Backend.IGLInvoker, AndroidVTM")]
        void Uniform1iv(int p0, int p1, global::Java.Nio.IntBuffer p2);

        // Metadata.xml XPath method reference: path="/api/package[@name='org.jalmerel.backend']/interface[@name='GL']/method[@name='uniform2f' and count(parameter)=3 and parameter[1][@type='int'] and parameter[2][@type='float'] and parameter[3][@type='float']]"
        [Register("uniform2f", "(IFF)V", "GetUniform2f_IFFHandler:Org.Jalmerel.Backend.IGLInvoker, AndroidVTM")]
        void Uniform2f(int p0, float p1, float p2);

        // Metadata.xml XPath method reference: path="/api/package[@name='org.jalmerel.backend']/interface[@name='GL']/method[@name='uniform2fv' and count(parameter)=3 and parameter[1][@type='int'] and parameter[2][@type='int'] and parameter[3][@type='java.nio.FloatBuffer']]"
        [Register("uniform2fv", "(IILjava/nio/FloatBuffer;)V", "GetUniform2fv_IILjava_nio_FloatBuffer_Handler:Org.Jalmerel.Backend.IGLInvoker, AndroidVTM")]
        void Uniform2fv(int p0, int p1, global::Java.Nio.FloatBuffer p2);

        // Metadata.xml XPath method reference: path="/api/package[@name='org.jalmerel.backend']/interface[@name='GL']/method[@name='uniform2i' and count(parameter)=3 and parameter[1][@type='int'] and parameter[2][@type='int'] and parameter[3][@type='int']]"
        [Register("uniform2i", "(III)V", "GetUniform2i_IIIHandler:Org.Jalmerel.Backend.IGLInvoker, AndroidVTM")]
        void Uniform2i(int p0, int p1, int p2);

        // Metadata.xml XPath method reference: path="/api/package[@name='org.jalmerel.backend']/interface[@name='GL']/method[@name='uniform2iv' and count(parameter)=3 and parameter[1][@type='int'] and parameter[2][@type='int'] and parameter[3][@type='java.nio.IntBuffer']]"
        [Register("uniform2iv", "(IILjava/nio/IntBuffer;)V", "GetUniform2iv_IILjava_nio_IntBuffer_Handler:Org.Jalmerel.Backend.IGLInvoker, AndroidVTM")]
        void Uniform2iv(int p0, int p1, global::Java.Nio.IntBuffer p2);

        // Metadata.xml XPath method reference: path="/api/package[@name='org.jalmerel.backend']/interface[@name='GL']/method[@name='uniform3f' and count(parameter)=4 and parameter[1][@type='int'] and parameter[2][@type='float'] and parameter[3][@type='float'] and parameter[4][@type='float']]"
        [Register("uniform3f", "(IFFF)V", "GetUniform3f_IFFFHandler:Org.Jalmerel.Backend.IGLInvoker, AndroidVTM")]
        void Uniform3f(int p0, float p1, float p2, float p3);

        // Metadata.xml XPath method reference: path="/api/package[@name='org.jalmerel.backend']/interface[@name='GL']/method[@name='uniform3fv' and count(parameter)=3 and parameter[1][@type='int'] and parameter[2][@type='int'] and parameter[3][@type='java.nio.FloatBuffer']]"
        [Register("uniform3fv", "(IILjava/nio/FloatBuffer;)V", "GetUniform3fv_IILjava_nio_FloatBuffer_Handler:Org.Jalmerel.Backend.IGLInvoker, AndroidVTM")]
        void Uniform3fv(int p0, int p1, global::Java.Nio.FloatBuffer p2);

        // Metadata.xml XPath method reference: path="/api/package[@name='org.jalmerel.backend']/interface[@name='GL']/method[@name='uniform3i' and count(parameter)=4 and parameter[1][@type='int'] and parameter[2][@type='int'] and parameter[3][@type='int'] and parameter[4][@type='int']]"
        [Register("uniform3i", "(IIII)V", "GetUniform3i_IIIIHandler:Org.Jalmerel.Backend.IGLInvoker, AndroidVTM")]
        void Uniform3i(int p0, int p1, int p2, int p3);

        // Metadata.xml XPath method reference: path="/api/package[@name='org.jalmerel.backend']/interface[@name='GL']/method[@name='uniform3iv' and count(parameter)=3 and parameter[1][@type='int'] and parameter[2][@type='int'] and parameter[3][@type='java.nio.IntBuffer']]"
        [Register("uniform3iv", "(IILjava/nio/IntBuffer;)V", "GetUniform3iv_IILjava_nio_IntBuffer_Handler:Org.Jalmerel.Backend.IGLInvoker, AndroidVTM")]
        void Uniform3iv(int p0, int p1, global::Java.Nio.IntBuffer p2);

        // Metadata.xml XPath method reference: path="/api/package[@name='org.jalmerel.backend']/interface[@name='GL']/method[@name='uniform4f' and count(parameter)=5 and parameter[1][@type='int'] and parameter[2][@type='float'] and parameter[3][@type='float'] and parameter[4][@type='float'] and parameter[5][@type='float']]"
        [Register("uniform4f", "(IFFFF)V", "GetUniform4f_IFFFFHandler:Org.Jalmerel.Backend.IGLInvoker, AndroidVTM")]
        void Uniform4f(int p0, float p1, float p2, float p3, float p4);

        // Metadata.xml XPath method reference: path="/api/package[@name='org.jalmerel.backend']/interface[@name='GL']/method[@name='uniform4fv' and count(parameter)=3 and parameter[1][@type='int'] and parameter[2][@type='int'] and parameter[3][@type='java.nio.FloatBuffer']]"
        [Register("uniform4fv", "(IILjava/nio/FloatBuffer;)V", "GetUniform4fv_IILjava_nio_FloatBuffer_Handler:Org.Jalmerel.Backend.IGLInvoker, AndroidVTM")]
        void Uniform4fv(int p0, int p1, global::Java.Nio.FloatBuffer p2);

        // Metadata.xml XPath method reference: path="/api/package[@name='org.jalmerel.backend']/interface[@name='GL']/method[@name='uniform4i' and count(parameter)=5 and parameter[1][@type='int'] and parameter[2][@type='int'] and parameter[3][@type='int'] and parameter[4][@type='int'] and parameter[5][@type='int']]"
        [Register("uniform4i", "(IIIII)V", "GetUniform4i_IIIIIHandler:Org.Jalmerel.Backend.IGLInvoker, AndroidVTM")]
        void Uniform4i(int p0, int p1, int p2, int p3, int p4);

        // Metadata.xml XPath method reference: path="/api/package[@name='org.jalmerel.backend']/interface[@name='GL']/method[@name='uniform4iv' and count(parameter)=3 and parameter[1][@type='int'] and parameter[2][@type='int'] and parameter[3][@type='java.nio.IntBuffer']]"
        [Register("uniform4iv", "(IILjava/nio/IntBuffer;)V", "GetUniform4iv_IILjava_nio_IntBuffer_Handler:Org.Jalmerel.Backend.IGLInvoker, AndroidVTM")]
        void Uniform4iv(int p0, int p1, global::Java.Nio.IntBuffer p2);

        // Metadata.xml XPath method reference: path="/api/package[@name='org.jalmerel.backend']/interface[@name='GL']/method[@name='uniformMatrix2fv' and count(parameter)=4 and parameter[1][@type='int'] and parameter[2][@type='int'] and parameter[3][@type='boolean'] and parameter[4][@type='java.nio.FloatBuffer']]"
        [Register("uniformMatrix2fv", "(IIZLjava/nio/FloatBuffer;)V", "GetUniformMatrix2fv_IIZLjava_nio_FloatBuffer_Handler:Org.Jalmerel.Backend.IGLInvoker, AndroidVTM")]
        void UniformMatrix2fv(int p0, int p1, bool p2, global::Java.Nio.FloatBuffer p3);

        // Metadata.xml XPath method reference: path="/api/package[@name='org.jalmerel.backend']/interface[@name='GL']/method[@name='uniformMatrix3fv' and count(parameter)=4 and parameter[1][@type='int'] and parameter[2][@type='int'] and parameter[3][@type='boolean'] and parameter[4][@type='java.nio.FloatBuffer']]"
        [Register("uniformMatrix3fv", "(IIZLjava/nio/FloatBuffer;)V", "GetUniformMatrix3fv_IIZLjava_nio_FloatBuffer_Handler:Org.Jalmerel.Backend.IGLInvoker, AndroidVTM")]
        void UniformMatrix3fv(int p0, int p1, bool p2, global::Java.Nio.FloatBuffer p3);

        // Metadata.xml XPath method reference: path="/api/package[@name='org.jalmerel.backend']/interface[@name='GL']/method[@name='uniformMatrix4fv' and count(parameter)=4 and parameter[1][@type='int'] and parameter[2][@type='int'] and parameter[3][@type='boolean'] and parameter[4][@type='java.nio.FloatBuffer']]"
        [Register("uniformMatrix4fv", "(IIZLjava/nio/FloatBuffer;)V", "GetUniformMatrix4fv_IIZLjava_nio_FloatBuffer_Handler:Org.Jalmerel.Backend.IGLInvoker, AndroidVTM")]
        void UniformMatrix4fv(int p0, int p1, bool p2, global::Java.Nio.FloatBuffer p3);

        // Metadata.xml XPath method reference: path="/api/package[@name='org.jalmerel.backend']/interface[@name='GL']/method[@name='useProgram' and count(parameter)=1 and parameter[1][@type='int']]"
        [Register("useProgram", "(I)V", "GetUseProgram_IHandler:Org.Jalmerel.Backend.IGLInvoker, AndroidVTM")]
        void UseProgram(int p0);

        // Metadata.xml XPath method reference: path="/api/package[@name='org.jalmerel.backend']/interface[@name='GL']/method[@name='validateProgram' and count(parameter)=1 and parameter[1][@type='int']]"
        [Register("validateProgram", "(I)V", "GetValidateProgram_IHandler:Org.Jalmerel.Backend.IGLInvoker, AndroidVTM")]
        void ValidateProgram(int p0);

        // Metadata.xml XPath method reference: path="/api/package[@name='org.jalmerel.backend']/interface[@name='GL']/method[@name='vertexAttrib1f' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='float']]"
        [Register("vertexAttrib1f", "(IF)V", "GetVertexAttrib1f_IFHandler:Org.Jalmerel.Backend.IGLInvoker, AndroidVTM")]
        void VertexAttrib1f(int p0, float p1);

        // Metadata.xml XPath method reference: path="/api/package[@name='org.jalmerel.backend']/interface[@name='GL']/method[@name='vertexAttrib1fv' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='java.nio.FloatBuffer']]"
        [Register("vertexAttrib1fv", "(ILjava/nio/FloatBuffer;)V", "GetVertexAttrib1fv_ILjava_nio_FloatBuffer_Handler:Org.Jalmerel.Backend.IGLInvoker, AndroidVTM")]
        void VertexAttrib1fv(int p0, global::Java.Nio.FloatBuffer p1);

        // Metadata.xml XPath method reference: path="/api/package[@name='org.jalmerel.backend']/interface[@name='GL']/method[@name='vertexAttrib2f' and count(parameter)=3 and parameter[1][@type='int'] and parameter[2][@type='float'] and parameter[3][@type='float']]"
        [Register("vertexAttrib2f", "(IFF)V", "GetVertexAttrib2f_IFFHandler:Org.Jalmerel.Backend.IGLInvoker, AndroidVTM")]
        void VertexAttrib2f(int p0, float p1, float p2);

        // Metadata.xml XPath method reference: path="/api/package[@name='org.jalmerel.backend']/interface[@name='GL']/method[@name='vertexAttrib2fv' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='java.nio.FloatBuffer']]"
        [Register("vertexAttrib2fv", "(ILjava/nio/FloatBuffer;)V", "GetVertexAttrib2fv_ILjava_nio_FloatBuffer_Handler:Org.Jalmerel.Backend.IGLInvoker, AndroidVTM")]
        void VertexAttrib2fv(int p0, global::Java.Nio.FloatBuffer p1);

        // Metadata.xml XPath method reference: path="/api/package[@name='org.jalmerel.backend']/interface[@name='GL']/method[@name='vertexAttrib3f' and count(parameter)=4 and parameter[1][@type='int'] and parameter[2][@type='float'] and parameter[3][@type='float'] and parameter[4][@type='float']]"
        [Register("vertexAttrib3f", "(IFFF)V", "GetVertexAttrib3f_IFFFHandler:Org.Jalmerel.Backend.IGLInvoker, AndroidVTM")]
        void VertexAttrib3f(int p0, float p1, float p2, float p3);

        // Metadata.xml XPath method reference: path="/api/package[@name='org.jalmerel.backend']/interface[@name='GL']/method[@name='vertexAttrib3fv' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='java.nio.FloatBuffer']]"
        [Register("vertexAttrib3fv", "(ILjava/nio/FloatBuffer;)V", "GetVertexAttrib3fv_ILjava_nio_FloatBuffer_Handler:Org.Jalmerel.Backend.IGLInvoker, AndroidVTM")]
        void VertexAttrib3fv(int p0, global::Java.Nio.FloatBuffer p1);

        // Metadata.xml XPath method reference: path="/api/package[@name='org.jalmerel.backend']/interface[@name='GL']/method[@name='vertexAttrib4f' and count(parameter)=5 and parameter[1][@type='int'] and parameter[2][@type='float'] and parameter[3][@type='float'] and parameter[4][@type='float'] and parameter[5][@type='float']]"
        [Register("vertexAttrib4f", "(IFFFF)V", "GetVertexAttrib4f_IFFFFHandler:Org.Jalmerel.Backend.IGLInvoker, AndroidVTM")]
        void VertexAttrib4f(int p0, float p1, float p2, float p3, float p4);

        // Metadata.xml XPath method reference: path="/api/package[@name='org.jalmerel.backend']/interface[@name='GL']/method[@name='vertexAttrib4fv' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='java.nio.FloatBuffer']]"
        [Register("vertexAttrib4fv", "(ILjava/nio/FloatBuffer;)V", "GetVertexAttrib4fv_ILjava_nio_FloatBuffer_Handler:Org.Jalmerel.Backend.IGLInvoker, AndroidVTM")]
        void VertexAttrib4fv(int p0, global::Java.Nio.FloatBuffer p1);

        // Metadata.xml XPath method reference: path="/api/package[@name='org.jalmerel.backend']/interface[@name='GL']/method[@name='vertexAttribPointer' and count(parameter)=6 and parameter[1][@type='int'] and parameter[2][@type='int'] and parameter[3][@type='int'] and parameter[4][@type='boolean'] and parameter[5][@type='int'] and parameter[6][@type='int']]"
        [Register("vertexAttribPointer", "(IIIZII)V", "GetVertexAttribPointer_IIIZIIHandler:Org.Jalmerel.Backend.IGLInvoker, AndroidVTM")]
        void VertexAttribPointer(int p0, int p1, int p2, bool p3, int p4, int p5);

        // Metadata.xml XPath method reference: path="/api/package[@name='org.jalmerel.backend']/interface[@name='GL']/method[@name='vertexAttribPointer' and count(parameter)=6 and parameter[1][@type='int'] and parameter[2][@type='int'] and parameter[3][@type='int'] and parameter[4][@type='boolean'] and parameter[5][@type='int'] and parameter[6][@type='java.nio.Buffer']]"
        [Register("vertexAttribPointer", "(IIIZILjava/nio/Buffer;)V", "GetVertexAttribPointer_IIIZILjava_nio_Buffer_Handler:Org.Jalmerel.Backend.IGLInvoker, AndroidVTM")]
        void VertexAttribPointer(int p0, int p1, int p2, bool p3, int p4, global::Java.Nio.Buffer p5);

        // Metadata.xml XPath method reference: path="/api/package[@name='org.jalmerel.backend']/interface[@name='GL']/method[@name='viewport' and count(parameter)=4 and parameter[1][@type='int'] and parameter[2][@type='int'] and parameter[3][@type='int'] and parameter[4][@type='int']]"
        [Register("viewport", "(IIII)V", "GetViewport_IIIIHandler:Org.Jalmerel.Backend.IGLInvoker, AndroidVTM")]
        void Viewport(int p0, int p1, int p2, int p3);
    }
}
