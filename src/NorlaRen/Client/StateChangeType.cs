/*
 * Names the three kinds of state change: connection, integrity and host validation.
 */
using Il2CppInterop.Runtime;
using Il2CppInterop.Runtime.Runtime;
using Il2CppSystem;

namespace NorlaRen.Client;

public enum StateChangeType
{
	Connection,
	Integrity,
	HostValidation
}
