// Stand-in for the game engine, with only what src/ uses and what a host needs to set objects up.
// Simplified: a Transform is its whole object and holds its components; Translate moves along world axes.
using System;
using System.Collections.Generic;
using N = System.Numerics;

namespace UnityEngine;

public class Component {
    public Transform transform;

    public T GetComponent<T>() where T : Component {
        return this.transform.components.Find(component => component is T) as T;
    }

    /// <summary>
    /// Only null gives false here, while Unity's operator also gives false for a destroyed object.
    /// </summary>
    public static implicit operator bool(Component component) {
        return component is not null;
    }
}

public class MonoBehaviour : Component { }

public class Rigidbody : Component {
    public bool freezeRotation;
}

public class Transform : Component {
    public Vector3 position;
    public Quaternion rotation = new(N.Quaternion.Identity);
    public List<Component> components = new();

    public Transform() {
        this.transform = this;
    }

    public T AddComponent<T>() where T : Component, new() {
        T component = new T();
        component.transform = this;
        this.components.Add(component);
        return component;
    }

    public void Translate(Vector3 translation) {
        this.position += translation;
    }

    public void LookAt(Transform target) {
        this.rotation = Quaternion.LookRotation(target.position - this.position);
    }
}

public static class Time {
    /// <summary>
    /// A plain settable field, so hosts and tests choose the frame time, while Unity's is read-only
    /// and set by the engine.
    /// </summary>
    public static float deltaTime;
}

public record struct Vector3(float x, float y, float z) {
    public static Vector3 left => new(-1, 0, 0);
    public static Vector3 operator +(Vector3 a, Vector3 b) => new(a.x + b.x, a.y + b.y, a.z + b.z);
    public static Vector3 operator -(Vector3 a, Vector3 b) => new(a.x - b.x, a.y - b.y, a.z - b.z);
    public static Vector3 operator *(Vector3 a, float d) => new(a.x * d, a.y * d, a.z * d);
}

public record struct Quaternion(N.Quaternion value) {
    public static Quaternion LookRotation(Vector3 forward) {
        float pitch = -MathF.Atan2(forward.y, MathF.Sqrt(forward.x * forward.x + forward.z * forward.z));
        return new(N.Quaternion.CreateFromYawPitchRoll(MathF.Atan2(forward.x, forward.z), pitch, 0));
    }

    public static Quaternion Slerp(Quaternion a, Quaternion b, float t) {
        return new(N.Quaternion.Slerp(a.value, b.value, Math.Clamp(t, 0, 1)));
    }
}
