/*
 * Registers the mod with Everest and gives static accessors that cast the loader's settings,
 * session and save-data objects to this mod's types. The constructor stores the singleton and
 * turns on verbose logging, and Load and Unload do nothing.
 */
using System;
using Monocle;
namespace Celeste.Mod.arSEnic;

public class arSEnicModule : EverestModule {
    public static arSEnicModule Instance { get; private set; }

    public override Type SettingsType => typeof(arSEnicModuleSettings);
    public static arSEnicModuleSettings Settings => (arSEnicModuleSettings) Instance._Settings;

    public override Type SessionType => typeof(arSEnicModuleSession);
    public static arSEnicModuleSession Session => (arSEnicModuleSession) Instance._Session;

    public override Type SaveDataType => typeof(arSEnicModuleSaveData);
    public static arSEnicModuleSaveData SaveData => (arSEnicModuleSaveData) Instance._SaveData;

    public arSEnicModule() {
        Instance = this;
        Logger.SetLogLevel(nameof(arSEnicModule), LogLevel.Verbose);
    }

    public override void Load() {
    }

    
    public override void Unload() {
    }
}
