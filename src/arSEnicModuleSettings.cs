/*
 * Declares this mod's settings type, which defines no options of its own.
 */
namespace Celeste.Mod.arSEnic;

public class arSEnicModuleSettings : EverestModuleSettings {
}
