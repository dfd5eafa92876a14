/*
 * Declares this mod's per-session state type, which adds no fields.
 */
namespace Celeste.Mod.arSEnic;

public class arSEnicModuleSession : EverestModuleSession {
}
