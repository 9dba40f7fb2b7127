// Stands in for the Unity player.
using System;
using System.Linq;
using System.Reflection;
using UnityEngine;

public static class Host
{
    private const BindingFlags AllMembers = BindingFlags.DeclaredOnly | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.Static;

    public static void Main()
    {
        var rate = new RateController { _PopupRate = new GameObject() };
        var script = new SetTextForUILabel();
        var label = new UILabel();
        typeof(SetTextForUILabel).GetField("lb", AllMembers).SetValue(script, label);
        // Each message goes to both objects before the next one, whereas Unity calls an object's
        // OnEnable right after that object's Awake.
        foreach (var message in new[] { "Awake", "OnEnable", "Start" })
        {
            Send(rate, message);
            Send(script, message);
        }
        object[] targets = { rate, script, typeof(PlayerPrefs) };
        string line;
        while ((line = Console.ReadLine()) != null)
        {
            targets.Any(target => Send(target, line.Split(' ')));
            Console.WriteLine($"popup {rate._PopupRate.activeSelf}, coins {GameProfile.SharedInstance.Player.coins}, label {label.text.Replace('\n', ' ')}");
        }
    }

    private static bool Send(object target, params string[] words)
    {
        var method = (target as Type ?? target.GetType()).GetMethods(AllMembers).FirstOrDefault(m => m.Name == words[0] && m.GetParameters().Length == words.Length - 1);
        method?.Invoke(target, words.Skip(1).Zip(method.GetParameters(), (word, parameter) => Convert.ChangeType(word, parameter.ParameterType)).ToArray());
        return method != null;
    }
}
