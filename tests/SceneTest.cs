using System.Reflection;
using UnityEngine;
using Xunit;

// The stand-in's scene and the scripts' state are static, so the tests run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>
/// Each test starts on an empty scene, with the scripts' static state as a new process has it.
/// </summary>
public abstract class SceneTest
{
    protected SceneTest()
    {
        PlayerLoop.Reset();
        foreach (var type in typeof(Respaw).Assembly.GetTypes())
            foreach (var field in type.GetFields(BindingFlags.Public | BindingFlags.Static))
                if (!field.IsLiteral) field.SetValue(null, System.Activator.CreateInstance(field.FieldType));
    }

    protected static void Run(float seconds)
    {
        for (var frame = 0; frame < System.Math.Round(seconds * 10); frame++) PlayerLoop.Step(0.1f);
    }

    protected static GameObject Solid(string tag, Vector3 position, float radius = 0.5f)
    {
        var solid = new GameObject(tag) { tag = tag };
        solid.transform.position = position;
        solid.AddComponent<SphereCollider>().radius = radius;
        return solid;
    }
}
