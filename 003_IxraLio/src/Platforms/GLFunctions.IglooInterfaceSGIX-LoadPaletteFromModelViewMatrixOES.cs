/*
 * Each public method here forwards one OpenGL entry point to a delegate returned by Get<T>, where
 * T is the delegate type that has the same name as the method. Every method has the same shape: it
 * fetches the delegate, checks it for null, and only then calls it with the caller's arguments
 * unchanged and in declared order. Methods that return void do nothing when the delegate is null,
 * with no error. Methods that return bool or nint throw NotImplementedException in that case,
 * because they have no value to hand back. The methods keep no state of their own and share only
 * Get, which each of them calls again on every invocation. The class is abstract and partial, so
 * these members reach callers through concrete subclasses.
 */
namespace IxraLio.Platforms
{
    public abstract partial class GLFunctions
    {
        /// <summary>
        /// Every void method below follows this pattern. Here _params is a raw nint address, so
        /// whatever it points to must stay valid and must not move until the call returns. The
        /// method neither pins nor copies that memory.
        /// </summary>
        public void glIglooInterfaceSGIX(uint pname,nint _params) {
            // Get runs on every call, because the method keeps no delegate of its own. Any reuse
            // of an earlier lookup therefore happens inside Get, not here.
            var function = Get<glIglooInterfaceSGIX>(); 
            // A null delegate ends the call at once. For a void method this means the request is
            // dropped, and the caller sees the same result, no exception and no return value,
            // whether or not the GL call happened.
            if (function != null) { 
                // Arguments go through unchanged. The uint pname is not checked against any enum
                // range, so an invalid value reaches the delegate as it stands.
                function(pname,_params); 
            } 
        }
        /// <summary>
        /// This starts a group of four setters that differ only in value type: one float, a float
        /// array, one int or an int array. Which one to call depends on the type the chosen pname
        /// expects.
        /// </summary>
        public void glImageTransformParameterfHP(uint target,uint pname,float param) {
            var function = Get<glImageTransformParameterfHP>(); 
            if (function != null) { 
                function(target,pname,param); 
            } 
        }
        /// <summary>
        /// For the array forms, the managed array is passed whole. The number of elements read
        /// depends on pname on the GL side, so the array must be at least that long. The array
        /// length is not checked here.
        /// </summary>
        public void glImageTransformParameterfvHP(uint target,uint pname,float[] _params) {
            var function = Get<glImageTransformParameterfvHP>(); 
            if (function != null) { 
                function(target,pname,_params); 
            } 
        }
        public void glImageTransformParameteriHP(uint target,uint pname,int param) {
            var function = Get<glImageTransformParameteriHP>(); 
            if (function != null) { 
                function(target,pname,param); 
            } 
        }
        public void glImageTransformParameterivHP(uint target,uint pname,int[] _params) {
            var function = Get<glImageTransformParameterivHP>(); 
            if (function != null) { 
                function(target,pname,_params); 
            } 
        }
        /// <summary>
        /// The size parameter is a ulong, so memory sizes above 4 GiB pass through without
        /// truncation. The fd parameter is a plain int file descriptor.
        /// </summary>
        public void glImportMemoryFdEXT(uint memory,ulong size,uint handleType,int fd) {
            var function = Get<glImportMemoryFdEXT>(); 
            if (function != null) { 
                function(memory,size,handleType,fd); 
            } 
        }
        /// <summary>
        /// Because handle is an nint, it is pointer-sized. A 64-bit process can therefore pass a
        /// full 64-bit handle value without narrowing.
        /// </summary>
        public void glImportMemoryWin32HandleEXT(uint memory,ulong size,uint handleType,nint handle) {
            var function = Get<glImportMemoryWin32HandleEXT>(); 
            if (function != null) { 
                function(memory,size,handleType,handle); 
            } 
        }
        /// <summary>
        /// Here name is an address, not a managed string. The caller must have put the name in
        /// native memory beforehand and must keep it there until the call returns.
        /// </summary>
        public void glImportMemoryWin32NameEXT(uint memory,ulong size,uint handleType,nint name) {
            var function = Get<glImportMemoryWin32NameEXT>(); 
            if (function != null) { 
                function(memory,size,handleType,name); 
            } 
        }
        /// <summary>
        /// This has the same shape as the memory import above but has no size, because it imports a
        /// semaphore object, not a memory range.
        /// </summary>
        public void glImportSemaphoreFdEXT(uint semaphore,uint handleType,int fd) {
            var function = Get<glImportSemaphoreFdEXT>(); 
            if (function != null) { 
                function(semaphore,handleType,fd); 
            } 
        }
        public void glImportSemaphoreWin32HandleEXT(uint semaphore,uint handleType,nint handle) {
            var function = Get<glImportSemaphoreWin32HandleEXT>(); 
            if (function != null) { 
                function(semaphore,handleType,handle); 
            } 
        }
        public void glImportSemaphoreWin32NameEXT(uint semaphore,uint handleType,nint name) {
            var function = Get<glImportSemaphoreWin32NameEXT>(); 
            if (function != null) { 
                function(semaphore,handleType,name); 
            } 
        }
        /// <summary>
        /// This is the first method in this range that returns a value. If the delegate is missing
        /// it does not return a default such as zero. It throws instead, so a caller can tell "not
        /// available" apart from a real zero result.
        /// </summary>
        public nint glImportSyncEXT(uint external_sync_type,nint external_sync,uint flags) {
            var function = Get<glImportSyncEXT>(); 
            if (function != null) { 
                return function(external_sync_type,external_sync,flags); 
            } 
            else { 
                // The exception carries no message. A handler sees only its type and must work out
                // from the call site which entry point was missing.
                throw new System.NotImplementedException(); 
            } 
        }
        public void glIndexFormatNV(uint type,uint stride) {
            var function = Get<glIndexFormatNV>(); 
            if (function != null) { 
                function(type,stride); 
            } 
        }
        /// <summary>
        /// The parameter is named _ref because ref is a C# keyword. The same prefix appears later
        /// on _params, _object and _base.
        /// </summary>
        public void glIndexFuncEXT(uint func,float _ref) {
            var function = Get<glIndexFuncEXT>(); 
            if (function != null) { 
                function(func,_ref); 
            } 
        }
        public void glIndexMask(uint mask) {
            var function = Get<glIndexMask>(); 
            if (function != null) { 
                function(mask); 
            } 
        }
        public void glIndexMaterialEXT(uint face,uint mode) {
            var function = Get<glIndexMaterialEXT>(); 
            if (function != null) { 
                function(face,mode); 
            } 
        }
        /// <summary>
        /// In legacy GL, the client array address given here is stored and read later, when
        /// drawing. The memory behind pointer must therefore stay valid and pinned until those draw
        /// calls finish, not just until this method returns.
        /// </summary>
        public void glIndexPointer(uint type,uint stride,nint pointer) {
            var function = Get<glIndexPointer>(); 
            if (function != null) { 
                function(type,stride,pointer); 
            } 
        }
        /// <summary>
        /// This variant takes an extra count of elements, which the other index-pointer form lacks.
        /// The same lifetime rule applies to pointer.
        /// </summary>
        public void glIndexPointerEXT(uint type,uint stride,uint count,nint pointer) {
            var function = Get<glIndexPointerEXT>(); 
            if (function != null) { 
                function(type,stride,count,pointer); 
            } 
        }
        /// <summary>
        /// Unlike the neighbouring forms, stride and ptrstride are signed int here. A negative
        /// value is forwarded as it is, with no conversion to uint.
        /// </summary>
        public void glIndexPointerListIBM(uint type,int stride,nint pointer,int ptrstride) {
            var function = Get<glIndexPointerListIBM>(); 
            if (function != null) { 
                function(type,stride,pointer,ptrstride); 
            } 
        }
        /// <summary>
        /// The scalar and vector index setters come in pairs: d with dv, f with fv, i with iv, and
        /// s with sv. Each vector form passes a managed array of the matching element type.
        /// </summary>
        public void glIndexd(double c) {
            var function = Get<glIndexd>(); 
            if (function != null) { 
                function(c); 
            } 
        }
        public void glIndexdv(double[] c) {
            var function = Get<glIndexdv>(); 
            if (function != null) { 
                function(c); 
            } 
        }
        public void glIndexf(float c) {
            var function = Get<glIndexf>(); 
            if (function != null) { 
                function(c); 
            } 
        }
        public void glIndexfv(float[] c) {
            var function = Get<glIndexfv>(); 
            if (function != null) { 
                function(c); 
            } 
        }
        public void glIndexi(int c) {
            var function = Get<glIndexi>(); 
            if (function != null) { 
                function(c); 
            } 
        }
        public void glIndexiv(int[] c) {
            var function = Get<glIndexiv>(); 
            if (function != null) { 
                function(c); 
            } 
        }
        public void glIndexs(short c) {
            var function = Get<glIndexs>(); 
            if (function != null) { 
                function(c); 
            } 
        }
        /// <summary>
        /// The short array is forwarded as given. How many elements GL reads is decided by the
        /// entry point, not by the array's length.
        /// </summary>
        public void glIndexsv(short[] c) {
            var function = Get<glIndexsv>(); 
            if (function != null) { 
                function(c); 
            } 
        }
        public void glIndexub(byte c) {
            var function = Get<glIndexub>(); 
            if (function != null) { 
                function(c); 
            } 
        }
        /// <summary>
        /// The ub vector form takes an nint address, unlike the array-based siblings above. The
        /// caller supplies a pointer to the byte and must keep it valid for the call.
        /// </summary>
        public void glIndexubv(nint c) {
            var function = Get<glIndexubv>(); 
            if (function != null) { 
                function(c); 
            } 
        }
        /// <summary>
        /// Here component is an int, which for the x-suffixed forms holds a 16.16 fixed-point
        /// value. For example, 1.5 is passed as 1.5 × 65536 = 98304.
        /// </summary>
        public void glIndexxOES(int component) {
            var function = Get<glIndexxOES>(); 
            if (function != null) { 
                function(component); 
            } 
        }
        /// <summary>
        /// This is the pointer counterpart of the fixed-point setter. The address must point to a
        /// readable fixed-point value while the call runs.
        /// </summary>
        public void glIndexxvOES(nint component) {
            var function = Get<glIndexxvOES>(); 
            if (function != null) { 
                function(component); 
            } 
        }
        /// <summary>
        /// This method takes no arguments. If the delegate is missing, the call is simply skipped.
        /// </summary>
        public void glInitNames() {
            var function = Get<glInitNames>(); 
            if (function != null) { 
                function(); 
            } 
        }
        /// <summary>
        /// The three uint values are forwarded in the order res, src, num. No relation between them
        /// is checked here.
        /// </summary>
        public void glInsertComponentEXT(uint res,uint src,uint num) {
            var function = Get<glInsertComponentEXT>(); 
            if (function != null) { 
                function(res,src,num); 
            } 
        }
        /// <summary>
        /// The marker text travels as a StringBuilder, and length is passed separately. The two are
        /// not reconciled here, so length must match what the caller intends GL to read from
        /// marker.
        /// </summary>
        public void glInsertEventMarkerEXT(uint length,System.Text.StringBuilder marker) {
            var function = Get<glInsertEventMarkerEXT>(); 
            if (function != null) { 
                function(length,marker); 
            } 
        }
        /// <summary>
        /// The int array is handed to the delegate with size as a separate argument. Keeping size
        /// within the array's length is up to the caller.
        /// </summary>
        public void glInstrumentsBufferSGIX(uint size,int[] buffer) {
            var function = Get<glInstrumentsBufferSGIX>(); 
            if (function != null) { 
                function(size,buffer); 
            } 
        }
        /// <summary>
        /// As with the index pointer, pointer is an address that GL keeps for later use. The
        /// interleaved data must stay valid and unmoved for as long as draws use it.
        /// </summary>
        public void glInterleavedArrays(uint format,uint stride,nint pointer) {
            var function = Get<glInterleavedArrays>(); 
            if (function != null) { 
                function(format,stride,pointer); 
            } 
        }
        /// <summary>
        /// The resultPath, pathA and pathB values are object names, and weight is forwarded as a
        /// raw float. No range is applied to weight here.
        /// </summary>
        public void glInterpolatePathsNV(uint resultPath,uint pathA,uint pathB,float weight) {
            var function = Get<glInterpolatePathsNV>(); 
            if (function != null) { 
                function(resultPath,pathA,pathB,weight); 
            } 
        }
        /// <summary>
        /// This invalidates the whole buffer. The sub-data form below narrows it to a range.
        /// </summary>
        public void glInvalidateBufferData(uint buffer) {
            var function = Get<glInvalidateBufferData>(); 
            if (function != null) { 
                function(buffer); 
            } 
        }
        /// <summary>
        /// Both offset and length are nint, so they are pointer-sized. On a 64-bit process a range
        /// beyond 4 GiB can be expressed without overflow.
        /// </summary>
        public void glInvalidateBufferSubData(uint buffer,nint offset,nint length) {
            var function = Get<glInvalidateBufferSubData>(); 
            if (function != null) { 
                function(buffer,offset,length); 
            } 
        }
        /// <summary>
        /// The attachments argument is an address of numAttachments enum values. For example,
        /// numAttachments = 2 means 2 × 4 = 8 bytes are read from that address. That memory must
        /// stay valid during the call.
        /// </summary>
        public void glInvalidateFramebuffer(uint target,uint numAttachments,nint attachments) {
            var function = Get<glInvalidateFramebuffer>(); 
            if (function != null) { 
                function(target,numAttachments,attachments); 
            } 
        }
        public void glInvalidateNamedFramebufferData(uint framebuffer,uint numAttachments,nint attachments) {
            var function = Get<glInvalidateNamedFramebufferData>(); 
            if (function != null) { 
                function(framebuffer,numAttachments,attachments); 
            } 
        }
        /// <summary>
        /// The region takes a signed origin (x, y) and an unsigned extent (width, height),
        /// forwarded unchanged. Together they bound the area within each listed attachment.
        /// </summary>
        public void glInvalidateNamedFramebufferSubData(uint framebuffer,uint numAttachments,nint attachments,int x,int y,uint width,uint height) {
            var function = Get<glInvalidateNamedFramebufferSubData>(); 
            if (function != null) { 
                function(framebuffer,numAttachments,attachments,x,y,width,height); 
            } 
        }
        /// <summary>
        /// This has the same argument layout as the named-framebuffer form above, but the first
        /// argument is a binding target instead of a framebuffer name.
        /// </summary>
        public void glInvalidateSubFramebuffer(uint target,uint numAttachments,nint attachments,int x,int y,uint width,uint height) {
            var function = Get<glInvalidateSubFramebuffer>(); 
            if (function != null) { 
                function(target,numAttachments,attachments,x,y,width,height); 
            } 
        }
        /// <summary>
        /// This invalidates one mip level of a texture. The sub-image form below limits it to a
        /// box.
        /// </summary>
        public void glInvalidateTexImage(uint texture,int level) {
            var function = Get<glInvalidateTexImage>(); 
            if (function != null) { 
                function(texture,level); 
            } 
        }
        /// <summary>
        /// The box is given by three signed offsets and three unsigned sizes. For a 2D texture,
        /// zoffset and depth would typically be 0 and 1.
        /// </summary>
        public void glInvalidateTexSubImage(uint texture,int level,int xoffset,int yoffset,int zoffset,uint width,uint height,uint depth) {
            var function = Get<glInvalidateTexSubImage>(); 
            if (function != null) { 
                function(texture,level,xoffset,yoffset,zoffset,width,height,depth); 
            } 
        }
        /// <summary>
        /// This starts a long run of methods that return bool. All of them throw when the delegate
        /// is missing, so a false result always comes from the delegate and never means "entry
        /// point absent".
        /// </summary>
        public bool glIsAsyncMarkerSGIX(uint marker) {
            var function = Get<glIsAsyncMarkerSGIX>(); 
            if (function != null) { 
                return function(marker); 
            } 
            else { 
                throw new System.NotImplementedException(); 
            } 
        }
        /// <summary>
        /// The core, ARB, EXT, OES and vendor-suffixed variants in this range each have their own
        /// delegate type. Whether one is available says nothing about its twins, and each is
        /// fetched separately.
        /// </summary>
        public bool glIsBuffer(uint buffer) {
            var function = Get<glIsBuffer>(); 
            if (function != null) { 
                return function(buffer); 
            } 
            else { 
                throw new System.NotImplementedException(); 
            } 
        }
        public bool glIsBufferARB(uint buffer) {
            var function = Get<glIsBufferARB>(); 
            if (function != null) { 
                return function(buffer); 
            } 
            else { 
                throw new System.NotImplementedException(); 
            } 
        }
        /// <summary>
        /// Despite its name, the parameter here is target, not a buffer name. It is forwarded as a
        /// uint with no conversion.
        /// </summary>
        public bool glIsBufferResidentNV(uint target) {
            var function = Get<glIsBufferResidentNV>(); 
            if (function != null) { 
                return function(target); 
            } 
            else { 
                throw new System.NotImplementedException(); 
            } 
        }
        public bool glIsCommandListNV(uint list) {
            var function = Get<glIsCommandListNV>(); 
            if (function != null) { 
                return function(list); 
            } 
            else { 
                throw new System.NotImplementedException(); 
            } 
        }
        /// <summary>
        /// This is the single-capability query. The indexed forms that follow add an index for
        /// capabilities that have several slots.
        /// </summary>
        public bool glIsEnabled(uint cap) {
            var function = Get<glIsEnabled>(); 
            if (function != null) { 
                return function(cap); 
            } 
            else { 
                throw new System.NotImplementedException(); 
            } 
        }
        /// <summary>
        /// This indexed form and the four after it take the same (target, index) pair. They differ
        /// only in which delegate is fetched.
        /// </summary>
        public bool glIsEnabledIndexedEXT(uint target,uint index) {
            var function = Get<glIsEnabledIndexedEXT>(); 
            if (function != null) { 
                return function(target,index); 
            } 
            else { 
                throw new System.NotImplementedException(); 
            } 
        }
        public bool glIsEnabledi(uint target,uint index) {
            var function = Get<glIsEnabledi>(); 
            if (function != null) { 
                return function(target,index); 
            } 
            else { 
                throw new System.NotImplementedException(); 
            } 
        }
        public bool glIsEnablediEXT(uint target,uint index) {
            var function = Get<glIsEnablediEXT>(); 
            if (function != null) { 
                return function(target,index); 
            } 
            else { 
                throw new System.NotImplementedException(); 
            } 
        }
        public bool glIsEnablediNV(uint target,uint index) {
            var function = Get<glIsEnablediNV>(); 
            if (function != null) { 
                return function(target,index); 
            } 
            else { 
                throw new System.NotImplementedException(); 
            } 
        }
        public bool glIsEnablediOES(uint target,uint index) {
            var function = Get<glIsEnablediOES>(); 
            if (function != null) { 
                return function(target,index); 
            } 
            else { 
                throw new System.NotImplementedException(); 
            } 
        }
        /// <summary>
        /// Two fence queries appear here, each with its own suffix. Each looks up its own delegate,
        /// so one can throw while the other works.
        /// </summary>
        public bool glIsFenceAPPLE(uint fence) {
            var function = Get<glIsFenceAPPLE>(); 
            if (function != null) { 
                return function(fence); 
            } 
            else { 
                throw new System.NotImplementedException(); 
            } 
        }
        public bool glIsFenceNV(uint fence) {
            var function = Get<glIsFenceNV>(); 
            if (function != null) { 
                return function(fence); 
            } 
            else { 
                throw new System.NotImplementedException(); 
            } 
        }
        public bool glIsFramebuffer(uint framebuffer) {
            var function = Get<glIsFramebuffer>(); 
            if (function != null) { 
                return function(framebuffer); 
            } 
            else { 
                throw new System.NotImplementedException(); 
            } 
        }
        public bool glIsFramebufferEXT(uint framebuffer) {
            var function = Get<glIsFramebufferEXT>(); 
            if (function != null) { 
                return function(framebuffer); 
            } 
            else { 
                throw new System.NotImplementedException(); 
            } 
        }
        public bool glIsFramebufferOES(uint framebuffer) {
            var function = Get<glIsFramebufferOES>(); 
            if (function != null) { 
                return function(framebuffer); 
            } 
            else { 
                throw new System.NotImplementedException(); 
            } 
        }
        /// <summary>
        /// Here handle is a 64-bit ulong, which matches the width of the bindless handles it tests.
        /// A uint would truncate them.
        /// </summary>
        public bool glIsImageHandleResidentARB(ulong handle) {
            var function = Get<glIsImageHandleResidentARB>(); 
            if (function != null) { 
                return function(handle); 
            } 
            else { 
                throw new System.NotImplementedException(); 
            } 
        }
        public bool glIsImageHandleResidentNV(ulong handle) {
            var function = Get<glIsImageHandleResidentNV>(); 
            if (function != null) { 
                return function(handle); 
            } 
            else { 
                throw new System.NotImplementedException(); 
            } 
        }
        public bool glIsList(uint list) {
            var function = Get<glIsList>(); 
            if (function != null) { 
                return function(list); 
            } 
            else { 
                throw new System.NotImplementedException(); 
            } 
        }
        public bool glIsMemoryObjectEXT(uint memoryObject) {
            var function = Get<glIsMemoryObjectEXT>(); 
            if (function != null) { 
                return function(memoryObject); 
            } 
            else { 
                throw new System.NotImplementedException(); 
            } 
        }
        /// <summary>
        /// Unlike most queries here, this one takes two uint arguments: the identifier namespace
        /// first, then the name.
        /// </summary>
        public bool glIsNameAMD(uint identifier,uint name) {
            var function = Get<glIsNameAMD>(); 
            if (function != null) { 
                return function(identifier,name); 
            } 
            else { 
                throw new System.NotImplementedException(); 
            } 
        }
        public bool glIsNamedBufferResidentNV(uint buffer) {
            var function = Get<glIsNamedBufferResidentNV>(); 
            if (function != null) { 
                return function(buffer); 
            } 
            else { 
                throw new System.NotImplementedException(); 
            } 
        }
        /// <summary>
        /// The name is passed as a StringBuilder, with namelen alongside it. The length is
        /// forwarded as given and is not derived from the builder here.
        /// </summary>
        public bool glIsNamedStringARB(int namelen,System.Text.StringBuilder name) {
            var function = Get<glIsNamedStringARB>(); 
            if (function != null) { 
                return function(namelen,name); 
            } 
            else { 
                throw new System.NotImplementedException(); 
            } 
        }
        public bool glIsObjectBufferATI(uint buffer) {
            var function = Get<glIsObjectBufferATI>(); 
            if (function != null) { 
                return function(buffer); 
            } 
            else { 
                throw new System.NotImplementedException(); 
            } 
        }
        public bool glIsOcclusionQueryNV(uint id) {
            var function = Get<glIsOcclusionQueryNV>(); 
            if (function != null) { 
                return function(id); 
            } 
            else { 
                throw new System.NotImplementedException(); 
            } 
        }
        public bool glIsPathNV(uint path) {
            var function = Get<glIsPathNV>(); 
            if (function != null) { 
                return function(path); 
            } 
            else { 
                throw new System.NotImplementedException(); 
            } 
        }
        /// <summary>
        /// The point (x, y) is tested against the filled path, with mask forwarded as a uint. The
        /// stroke test below takes no mask.
        /// </summary>
        public bool glIsPointInFillPathNV(uint path,uint mask,float x,float y) {
            var function = Get<glIsPointInFillPathNV>(); 
            if (function != null) { 
                return function(path,mask,x,y); 
            } 
            else { 
                throw new System.NotImplementedException(); 
            } 
        }
        public bool glIsPointInStrokePathNV(uint path,float x,float y) {
            var function = Get<glIsPointInStrokePathNV>(); 
            if (function != null) { 
                return function(path,x,y); 
            } 
            else { 
                throw new System.NotImplementedException(); 
            } 
        }
        /// <summary>
        /// The core query takes a program name as a uint. The ARB linker further down uses an nint
        /// object handle instead, so the two kinds of identifier are not interchangeable.
        /// </summary>
        public bool glIsProgram(uint program) {
            var function = Get<glIsProgram>(); 
            if (function != null) { 
                return function(program); 
            } 
            else { 
                throw new System.NotImplementedException(); 
            } 
        }
        public bool glIsProgramARB(uint program) {
            var function = Get<glIsProgramARB>(); 
            if (function != null) { 
                return function(program); 
            } 
            else { 
                throw new System.NotImplementedException(); 
            } 
        }
        public bool glIsProgramNV(uint id) {
            var function = Get<glIsProgramNV>(); 
            if (function != null) { 
                return function(id); 
            } 
            else { 
                throw new System.NotImplementedException(); 
            } 
        }
        public bool glIsProgramPipeline(uint pipeline) {
            var function = Get<glIsProgramPipeline>(); 
            if (function != null) { 
                return function(pipeline); 
            } 
            else { 
                throw new System.NotImplementedException(); 
            } 
        }
        public bool glIsProgramPipelineEXT(uint pipeline) {
            var function = Get<glIsProgramPipelineEXT>(); 
            if (function != null) { 
                return function(pipeline); 
            } 
            else { 
                throw new System.NotImplementedException(); 
            } 
        }
        public bool glIsQuery(uint id) {
            var function = Get<glIsQuery>(); 
            if (function != null) { 
                return function(id); 
            } 
            else { 
                throw new System.NotImplementedException(); 
            } 
        }
        public bool glIsQueryARB(uint id) {
            var function = Get<glIsQueryARB>(); 
            if (function != null) { 
                return function(id); 
            } 
            else { 
                throw new System.NotImplementedException(); 
            } 
        }
        public bool glIsQueryEXT(uint id) {
            var function = Get<glIsQueryEXT>(); 
            if (function != null) { 
                return function(id); 
            } 
            else { 
                throw new System.NotImplementedException(); 
            } 
        }
        public bool glIsRenderbuffer(uint renderbuffer) {
            var function = Get<glIsRenderbuffer>(); 
            if (function != null) { 
                return function(renderbuffer); 
            } 
            else { 
                throw new System.NotImplementedException(); 
            } 
        }
        public bool glIsRenderbufferEXT(uint renderbuffer) {
            var function = Get<glIsRenderbufferEXT>(); 
            if (function != null) { 
                return function(renderbuffer); 
            } 
            else { 
                throw new System.NotImplementedException(); 
            } 
        }
        public bool glIsRenderbufferOES(uint renderbuffer) {
            var function = Get<glIsRenderbufferOES>(); 
            if (function != null) { 
                return function(renderbuffer); 
            } 
            else { 
                throw new System.NotImplementedException(); 
            } 
        }
        public bool glIsSampler(uint sampler) {
            var function = Get<glIsSampler>(); 
            if (function != null) { 
                return function(sampler); 
            } 
            else { 
                throw new System.NotImplementedException(); 
            } 
        }
        public bool glIsSemaphoreEXT(uint semaphore) {
            var function = Get<glIsSemaphoreEXT>(); 
            if (function != null) { 
                return function(semaphore); 
            } 
            else { 
                throw new System.NotImplementedException(); 
            } 
        }
        public bool glIsShader(uint shader) {
            var function = Get<glIsShader>(); 
            if (function != null) { 
                return function(shader); 
            } 
            else { 
                throw new System.NotImplementedException(); 
            } 
        }
        public bool glIsStateNV(uint state) {
            var function = Get<glIsStateNV>(); 
            if (function != null) { 
                return function(state); 
            } 
            else { 
                throw new System.NotImplementedException(); 
            } 
        }
        /// <summary>
        /// Here sync is pointer-sized, the same type that glImportSyncEXT returns. A value imported
        /// there can therefore be passed straight to this query.
        /// </summary>
        public bool glIsSync(nint sync) {
            var function = Get<glIsSync>(); 
            if (function != null) { 
                return function(sync); 
            } 
            else { 
                throw new System.NotImplementedException(); 
            } 
        }
        public bool glIsSyncAPPLE(nint sync) {
            var function = Get<glIsSyncAPPLE>(); 
            if (function != null) { 
                return function(sync); 
            } 
            else { 
                throw new System.NotImplementedException(); 
            } 
        }
        public bool glIsTexture(uint texture) {
            var function = Get<glIsTexture>(); 
            if (function != null) { 
                return function(texture); 
            } 
            else { 
                throw new System.NotImplementedException(); 
            } 
        }
        public bool glIsTextureEXT(uint texture) {
            var function = Get<glIsTextureEXT>(); 
            if (function != null) { 
                return function(texture); 
            } 
            else { 
                throw new System.NotImplementedException(); 
            } 
        }
        /// <summary>
        /// Like the image-handle queries above, this takes a 64-bit ulong handle. The two resident
        /// checks that follow differ only by suffix.
        /// </summary>
        public bool glIsTextureHandleResidentARB(ulong handle) {
            var function = Get<glIsTextureHandleResidentARB>(); 
            if (function != null) { 
                return function(handle); 
            } 
            else { 
                throw new System.NotImplementedException(); 
            } 
        }
        public bool glIsTextureHandleResidentNV(ulong handle) {
            var function = Get<glIsTextureHandleResidentNV>(); 
            if (function != null) { 
                return function(handle); 
            } 
            else { 
                throw new System.NotImplementedException(); 
            } 
        }
        public bool glIsTransformFeedback(uint id) {
            var function = Get<glIsTransformFeedback>(); 
            if (function != null) { 
                return function(id); 
            } 
            else { 
                throw new System.NotImplementedException(); 
            } 
        }
        public bool glIsTransformFeedbackNV(uint id) {
            var function = Get<glIsTransformFeedbackNV>(); 
            if (function != null) { 
                return function(id); 
            } 
            else { 
                throw new System.NotImplementedException(); 
            } 
        }
        /// <summary>
        /// This query takes both a variant id and a capability. Both are forwarded unchanged.
        /// </summary>
        public bool glIsVariantEnabledEXT(uint id,uint cap) {
            var function = Get<glIsVariantEnabledEXT>(); 
            if (function != null) { 
                return function(id,cap); 
            } 
            else { 
                throw new System.NotImplementedException(); 
            } 
        }
        public bool glIsVertexArray(uint array) {
            var function = Get<glIsVertexArray>(); 
            if (function != null) { 
                return function(array); 
            } 
            else { 
                throw new System.NotImplementedException(); 
            } 
        }
        public bool glIsVertexArrayAPPLE(uint array) {
            var function = Get<glIsVertexArrayAPPLE>(); 
            if (function != null) { 
                return function(array); 
            } 
            else { 
                throw new System.NotImplementedException(); 
            } 
        }
        public bool glIsVertexArrayOES(uint array) {
            var function = Get<glIsVertexArrayOES>(); 
            if (function != null) { 
                return function(array); 
            } 
            else { 
                throw new System.NotImplementedException(); 
            } 
        }
        /// <summary>
        /// This takes an attribute index and a pname, in that order. The order matters, because
        /// both are uint and swapping them would still compile.
        /// </summary>
        public bool glIsVertexAttribEnabledAPPLE(uint index,uint pname) {
            var function = Get<glIsVertexAttribEnabledAPPLE>(); 
            if (function != null) { 
                return function(index,pname); 
            } 
            else { 
                throw new System.NotImplementedException(); 
            } 
        }
        /// <summary>
        /// All 17 arguments are forwarded strictly by position. The seventh argument, srxY,
        /// therefore reaches the delegate's seventh slot whatever its name. Source and destination
        /// each have a name, a target, a level and x/y/z coordinates, followed by a shared width,
        /// height and depth.
        /// </summary>
        public void glLGPUCopyImageSubDataNVX(uint sourceGpu,uint destinationGpuMask,uint srcName,uint srcTarget,int srcLevel,int srcX,int srxY,int srcZ,uint dstName,uint dstTarget,int dstLevel,int dstX,int dstY,int dstZ,uint width,uint height,uint depth) {
            var function = Get<glLGPUCopyImageSubDataNVX>(); 
            if (function != null) { 
                function(sourceGpu,destinationGpuMask,srcName,srcTarget,srcLevel,srcX,srxY,srcZ,dstName,dstTarget,dstLevel,dstX,dstY,dstZ,width,height,depth); 
            } 
        }
        /// <summary>
        /// This takes no arguments. If the delegate is missing, the call is skipped silently, like
        /// every other void method here.
        /// </summary>
        public void glLGPUInterlockNVX() {
            var function = Get<glLGPUInterlockNVX>(); 
            if (function != null) { 
                function(); 
            } 
        }
        /// <summary>
        /// The data argument is an address from which size bytes are read, starting at offset
        /// within the buffer. It must stay valid until the call returns.
        /// </summary>
        public void glLGPUNamedBufferSubDataNVX(uint gpuMask,uint buffer,nint offset,nint size,nint data) {
            var function = Get<glLGPUNamedBufferSubDataNVX>(); 
            if (function != null) { 
                function(gpuMask,buffer,offset,size,data); 
            } 
        }
        /// <summary>
        /// The parameter is named _object because object is a C# keyword. The label is a
        /// StringBuilder, with length passed alongside it.
        /// </summary>
        public void glLabelObjectEXT(uint type,uint _object,uint length,System.Text.StringBuilder label) {
            var function = Get<glLabelObjectEXT>(); 
            if (function != null) { 
                function(type,_object,length,label); 
            } 
        }
        public void glLightEnviSGIX(uint pname,int param) {
            var function = Get<glLightEnviSGIX>(); 
            if (function != null) { 
                function(pname,param); 
            } 
        }
        /// <summary>
        /// The light-model setters come as float, float array, int and int array, followed by the
        /// fixed-point forms that use int or nint.
        /// </summary>
        public void glLightModelf(uint pname,float param) {
            var function = Get<glLightModelf>(); 
            if (function != null) { 
                function(pname,param); 
            } 
        }
        public void glLightModelfv(uint pname,float[] _params) {
            var function = Get<glLightModelfv>(); 
            if (function != null) { 
                function(pname,_params); 
            } 
        }
        public void glLightModeli(uint pname,int param) {
            var function = Get<glLightModeli>(); 
            if (function != null) { 
                function(pname,param); 
            } 
        }
        public void glLightModeliv(uint pname,int[] _params) {
            var function = Get<glLightModeliv>(); 
            if (function != null) { 
                function(pname,_params); 
            } 
        }
        /// <summary>
        /// Here param is a fixed-point int. For example, 0.25 is passed as 0.25 × 65536 = 16384.
        /// The OES twin below takes the same encoding.
        /// </summary>
        public void glLightModelx(uint pname,int param) {
            var function = Get<glLightModelx>(); 
            if (function != null) { 
                function(pname,param); 
            } 
        }
        public void glLightModelxOES(uint pname,int param) {
            var function = Get<glLightModelxOES>(); 
            if (function != null) { 
                function(pname,param); 
            } 
        }
        /// <summary>
        /// Here param is an address, not a value. GL reads the fixed-point values there, and the
        /// caller must keep them valid during the call.
        /// </summary>
        public void glLightModelxv(uint pname,nint param) {
            var function = Get<glLightModelxv>(); 
            if (function != null) { 
                function(pname,param); 
            } 
        }
        public void glLightModelxvOES(uint pname,nint param) {
            var function = Get<glLightModelxvOES>(); 
            if (function != null) { 
                function(pname,param); 
            } 
        }
        /// <summary>
        /// The per-light setters repeat the light-model pattern with a leading light identifier.
        /// They cover scalar and array float and int forms, then fixed-point forms.
        /// </summary>
        public void glLightf(uint light,uint pname,float param) {
            var function = Get<glLightf>(); 
            if (function != null) { 
                function(light,pname,param); 
            } 
        }
        public void glLightfv(uint light,uint pname,float[] _params) {
            var function = Get<glLightfv>(); 
            if (function != null) { 
                function(light,pname,_params); 
            } 
        }
        public void glLighti(uint light,uint pname,int param) {
            var function = Get<glLighti>(); 
            if (function != null) { 
                function(light,pname,param); 
            } 
        }
        public void glLightiv(uint light,uint pname,int[] _params) {
            var function = Get<glLightiv>(); 
            if (function != null) { 
                function(light,pname,_params); 
            } 
        }
        public void glLightx(uint light,uint pname,int param) {
            var function = Get<glLightx>(); 
            if (function != null) { 
                function(light,pname,param); 
            } 
        }
        public void glLightxOES(uint light,uint pname,int param) {
            var function = Get<glLightxOES>(); 
            if (function != null) { 
                function(light,pname,param); 
            } 
        }
        /// <summary>
        /// Here _params is an nint address of fixed-point values. No managed array is involved, so
        /// the caller handles the memory.
        /// </summary>
        public void glLightxv(uint light,uint pname,nint _params) {
            var function = Get<glLightxv>(); 
            if (function != null) { 
                function(light,pname,_params); 
            } 
        }
        public void glLightxvOES(uint light,uint pname,nint _params) {
            var function = Get<glLightxvOES>(); 
            if (function != null) { 
                function(light,pname,_params); 
            } 
        }
        /// <summary>
        /// The pattern is a 16-bit mask, and factor repeats each bit. For example, pattern 0x00FF
        /// with factor 2 draws 16 pixels and then skips 16.
        /// </summary>
        public void glLineStipple(int factor,ushort pattern) {
            var function = Get<glLineStipple>(); 
            if (function != null) { 
                function(factor,pattern); 
            } 
        }
        /// <summary>
        /// The width goes through as a float. The two x-suffixed forms below take it as a
        /// fixed-point int, for example 2.0 becomes 131072.
        /// </summary>
        public void glLineWidth(float width) {
            var function = Get<glLineWidth>(); 
            if (function != null) { 
                function(width); 
            } 
        }
        public void glLineWidthx(int width) {
            var function = Get<glLineWidthx>(); 
            if (function != null) { 
                function(width); 
            } 
        }
        public void glLineWidthxOES(int width) {
            var function = Get<glLineWidthxOES>(); 
            if (function != null) { 
                function(width); 
            } 
        }
        /// <summary>
        /// The core form takes a uint program name. The ARB form below takes an nint object handle.
        /// </summary>
        public void glLinkProgram(uint program) {
            var function = Get<glLinkProgram>(); 
            if (function != null) { 
                function(program); 
            } 
        }
        public void glLinkProgramARB(nint programObj) {
            var function = Get<glLinkProgramARB>(); 
            if (function != null) { 
                function(programObj); 
            } 
        }
        /// <summary>
        /// The parameter is named _base because base is a C# keyword. The value is forwarded
        /// unchanged.
        /// </summary>
        public void glListBase(uint _base) {
            var function = Get<glListBase>(); 
            if (function != null) { 
                function(_base); 
            } 
        }
        /// <summary>
        /// The sizes, states and fbos arrays and the indirects address are each expected to hold
        /// count entries. The wrapper passes them all as given, with no length comparison.
        /// </summary>
        public void glListDrawCommandsStatesClientNV(uint list,uint segment,nint indirects,uint[] sizes,uint[] states,uint[] fbos,uint count) {
            var function = Get<glListDrawCommandsStatesClientNV>(); 
            if (function != null) { 
                function(list,segment,indirects,sizes,states,fbos,count); 
            } 
        }
        /// <summary>
        /// The list-parameter setters follow the same f, fv, i and iv pattern as the
        /// image-transform group, with a leading list identifier.
        /// </summary>
        public void glListParameterfSGIX(uint list,uint pname,float param) {
            var function = Get<glListParameterfSGIX>(); 
            if (function != null) { 
                function(list,pname,param); 
            } 
        }
        public void glListParameterfvSGIX(uint list,uint pname,float[] _params) {
            var function = Get<glListParameterfvSGIX>(); 
            if (function != null) { 
                function(list,pname,_params); 
            } 
        }
        public void glListParameteriSGIX(uint list,uint pname,int param) {
            var function = Get<glListParameteriSGIX>(); 
            if (function != null) { 
                function(list,pname,param); 
            } 
        }
        public void glListParameterivSGIX(uint list,uint pname,int[] _params) {
            var function = Get<glListParameterivSGIX>(); 
            if (function != null) { 
                function(list,pname,_params); 
            } 
        }
        /// <summary>
        /// This takes no arguments. If the delegate is missing, the current matrix is left
        /// unchanged without any error.
        /// </summary>
        public void glLoadIdentity() {
            var function = Get<glLoadIdentity>(); 
            if (function != null) { 
                function(); 
            } 
        }
        public void glLoadIdentityDeformationMapSGIX(uint mask) {
            var function = Get<glLoadIdentityDeformationMapSGIX>(); 
            if (function != null) { 
                function(mask); 
            } 
        }
        /// <summary>
        /// The matrix array is read as 16 values in OpenGL's column-major order. For example, a
        /// translation by (tx, ty, tz) sits at indices 12, 13 and 14.
        /// </summary>
        public void glLoadMatrixd(double[] m) {
            var function = Get<glLoadMatrixd>(); 
            if (function != null) { 
                function(m); 
            } 
        }
        public void glLoadMatrixf(float[] m) {
            var function = Get<glLoadMatrixf>(); 
            if (function != null) { 
                function(m); 
            } 
        }
        /// <summary>
        /// Here m is an address of 16 fixed-point values, which is 16 × 4 = 64 bytes. The memory
        /// must stay readable for the call.
        /// </summary>
        public void glLoadMatrixx(nint m) {
            var function = Get<glLoadMatrixx>(); 
            if (function != null) { 
                function(m); 
            } 
        }
        public void glLoadMatrixxOES(nint m) {
            var function = Get<glLoadMatrixxOES>(); 
            if (function != null) { 
                function(m); 
            } 
        }
        /// <summary>
        /// The name is forwarded as a uint. The call has an effect only in a mode where names are
        /// recorded, and it is skipped if the delegate is missing.
        /// </summary>
        public void glLoadName(uint name) {
            var function = Get<glLoadName>(); 
            if (function != null) { 
                function(name); 
            } 
        }
        /// <summary>
        /// This takes no arguments and follows the same void pattern: it fetches the delegate and
        /// calls it only if it is non-null.
        /// </summary>
        public void glLoadPaletteFromModelViewMatrixOES() {
            var function = Get<glLoadPaletteFromModelViewMatrixOES>(); 
            if (function != null) { 
                function(); 
            } 
        }
    }
}
