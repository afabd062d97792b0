/*
 * Stand-in for ole32's CoCreateInstance, for running under Mono on a machine without COM.
 * It does not look up the class id: whatever class is asked for, it loads XRawfileStandIn.dll
 * from this library's own folder into the running Mono domain and hands back the IUnknown that
 * XRAWFILELib.Stubs.XRawfileStandIn.Create() returns. Build:
 *   gcc -shared -fPIC $(pkg-config --cflags mono-2) ole32.c -o libole32.so
 */
#define _GNU_SOURCE
#include <dlfcn.h>
#include <libgen.h>
#include <limits.h>
#include <stdio.h>
#include <string.h>
#include <mono/jit/jit.h>
#include <mono/metadata/assembly.h>
#include <mono/metadata/class.h>
#include <mono/metadata/object.h>

#define REGDB_E_CLASSNOTREG ((int)0x80040154)

int CoCreateInstance(const void *clsid, void *outer, unsigned int context, const void *iid, void **object)
{
	Dl_info info;
	char folder[PATH_MAX], path[PATH_MAX];
	MonoAssembly *assembly;
	MonoClass *klass;
	MonoMethod *create;
	MonoObject *result;

	*object = NULL;
	if (!dladdr((void *)CoCreateInstance, &info))
		return REGDB_E_CLASSNOTREG;
	strncpy(folder, info.dli_fname, sizeof folder - 1);
	folder[sizeof folder - 1] = 0;
	snprintf(path, sizeof path, "%s/XRawfileStandIn.dll", dirname(folder));

	assembly = mono_domain_assembly_open(mono_domain_get(), path);
	if (!assembly)
		return REGDB_E_CLASSNOTREG;
	klass = mono_class_from_name(mono_assembly_get_image(assembly), "XRAWFILELib.Stubs", "XRawfileStandIn");
	if (!klass)
		return REGDB_E_CLASSNOTREG;
	create = mono_class_get_method_from_name(klass, "Create", 0);
	if (!create)
		return REGDB_E_CLASSNOTREG;
	result = mono_runtime_invoke(create, NULL, NULL, NULL);
	*object = *(void **)mono_object_unbox(result);
	return 0;
}
