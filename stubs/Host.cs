// Plain stand-in for the game, its engine (Monocle) and its mod loader (Everest).
using Microsoft.Xna.Framework;

namespace Celeste.Mod {
public abstract class EverestModule {
    public object _Settings, _Session, _SaveData;
    public abstract Type SettingsType { get; }
    public abstract Type SessionType { get; }
    public abstract Type SaveDataType { get; }
    public abstract void Load();
    public abstract void Unload();
}
public class EverestModuleSettings { }
public class EverestModuleSession { }
public class EverestModuleSaveData { }
public enum LogLevel { Verbose }
public static class Logger {
    /// <summary>
    /// This stub does nothing, while Everest's Logger records the level for the tag.
    /// </summary>
    public static void SetLogLevel(string tag, LogLevel level) { }
}
}

namespace Celeste.Mod.Entities {
public class CustomEntityAttribute(string id) : Attribute {
    public string ID = id;
}
}

namespace Celeste {
public class EntityData {
    public Vector2 Position;
    public int Width;
    public Dictionary<string, object> Values = [];
    public int Int(string key, int defaultValue) => Convert.ToInt32(Values.GetValueOrDefault(key, defaultValue));
    public float Float(string key, float defaultValue) => Convert.ToSingle(Values.GetValueOrDefault(key, defaultValue));
}
public class StarJumpBlock : Monocle.Entity {
    public bool sinks = true;
    public float startY;
    public StarJumpBlock(EntityData data, Vector2 offset) {
        Position = data.Position + offset;
        Width = data.Width;
        startY = Position.Y;
    }
}
public class Level : Monocle.Scene { }
public class Player : Monocle.Entity { }
}

namespace Monocle {
public class Entity {
    public Vector2 Position;
    public float Width;
    public Scene Scene;
    public float X => Position.X;
    /// <summary>
    /// This stub only shifts X by half the width, while Monocle takes the centre from the entity's
    /// collider.
    /// </summary>
    public Vector2 Center => Position + new Vector2(Width / 2, 0);
    public void MoveTo(Vector2 position) => Position = position;
    public T SceneAs<T>() where T : Scene => (T)Scene;
    public virtual void Update() { }
}
public class Scene {
    public Tracker Tracker = new();
    public void Add(Entity entity) {
        entity.Scene = this;
        Tracker.Add(entity);
    }
    public void Update() => Tracker.ForEach(e => e.Update());
}
public class Tracker : List<Entity> {
    public T GetEntity<T>() where T : Entity => Find(e => e is T) as T;
}
public static class Ease {
    public static float CubeOut(float t) => 1 - (1 - t) * (1 - t) * (1 - t);
}
}
