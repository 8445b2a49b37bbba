/*
 * Empty class; only its type is usable, for instance as a resource key.
 */
namespace Zalvotia.Ics.MixingValveAuth.Localization;

public class MixingValveAuthResource;
