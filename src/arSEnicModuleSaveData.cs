/*
 * Declares this mod's save-data type, which adds no fields to its base.
 */
namespace Celeste.Mod.arSEnic;

public class arSEnicModuleSaveData : EverestModuleSaveData {
}
