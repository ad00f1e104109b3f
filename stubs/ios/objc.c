/* Stand-in for the device's libobjc: objc_msgSend and objc_msgSendSuper.
 * Every Messaging entry point of the binding binds one of these two symbols with its own
 * signature. Integer and pointer arguments arrive in order in a1..a7, a double in the first
 * float register (d), a BOOL in the low byte. Both hand the message to the managed dispatcher
 * (ObjCRuntime.Native.Dispatch in stubs/ios), which runs the receiver's method. */
#include <stdint.h>

typedef intptr_t (*objc_dispatch_fn) (intptr_t self, intptr_t sel, const intptr_t *args, double d, int super);

static objc_dispatch_fn dispatch;

void objc_stub_set_dispatch (objc_dispatch_fn fn)
{
	dispatch = fn;
}

intptr_t objc_msgSend (intptr_t self, intptr_t sel, intptr_t a1, intptr_t a2, intptr_t a3, intptr_t a4, intptr_t a5, intptr_t a6, intptr_t a7, double d)
{
	intptr_t args [7] = { a1, a2, a3, a4, a5, a6, a7 };
	return dispatch (self, sel, args, d, 0);
}

/* self points at { receiver, superclass }: the lookup starts at superclass. */
intptr_t objc_msgSendSuper (intptr_t self, intptr_t sel, intptr_t a1, intptr_t a2, intptr_t a3, intptr_t a4, intptr_t a5, intptr_t a6, intptr_t a7, double d)
{
	intptr_t args [7] = { a1, a2, a3, a4, a5, a6, a7 };
	return dispatch (self, sel, args, d, 1);
}
