/*
 * Stand-in for CoCreateInstance of the COM runtime (ole32.dll), which Linux lacks. Mono looks for
 * ole32.dll as libole32.so on LD_LIBRARY_PATH. It hands the class id and interface id to the
 * managed stand-in servers, CalraBex.Service.ClassFactory.CreateInstance in the assembly that
 * OLE32_SERVER names, through Mono's embedding API, and returns their answer and interface
 * pointer. Without that assembly no class is registered: REGDB_E_CLASSNOTREG, as on Windows.
 */
#include <stdint.h>
#include <stdlib.h>
#include <mono/jit/jit.h>
#include <mono/metadata/assembly.h>
#include <mono/metadata/class.h>
#include <mono/metadata/object.h>

#define REGDB_E_CLASSNOTREG ((int32_t) 0x80040154)
#define E_UNEXPECTED ((int32_t) 0x8000FFFF)

int32_t CoCreateInstance(const void *rclsid, void *pUnkOuter, uint32_t dwClsContext, const void *riid, void **ppv)
{
    const char *path = getenv("OLE32_SERVER");
    MonoAssembly *assembly = path ? mono_domain_assembly_open(mono_domain_get(), path) : NULL;
    MonoClass *factory;
    MonoMethod *create;
    MonoObject *exception = NULL;
    MonoObject *result;
    void *args[3];

    *ppv = NULL;
    if (assembly == NULL)
        return REGDB_E_CLASSNOTREG;
    factory = mono_class_from_name(mono_assembly_get_image(assembly), "CalraBex.Service", "ClassFactory");
    create = factory ? mono_class_get_method_from_name(factory, "CreateInstance", 3) : NULL;
    if (create == NULL)
        return REGDB_E_CLASSNOTREG;
    args[0] = (void *) rclsid;
    args[1] = (void *) riid;
    args[2] = ppv;
    result = mono_runtime_invoke(create, NULL, args, &exception);
    return exception ? E_UNEXPECTED : *(int32_t *) mono_object_unbox(result);
}
