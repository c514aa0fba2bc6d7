/*
 * Shared enums for field compile state, string encoding and engine version.
 */
namespace HaloPlugins
{
	public enum FieldState {None, Compiled, Decompiled}
	
	public enum StringType {Asci, Unicode}
	
	public enum HaloEngine {Neutral, Halo1, Halo2, Halo3}
}
