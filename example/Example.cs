// The start: it does the engine's part, making the objects the scripts find, handing them input and letting time pass.
using System;
using System.Linq;
using UnityEngine;

public static class Example
{
    public static void Scene()
    {
        // Scene clears the static object list and the quit flag, so each call (one per test,
        // through its constructor) starts from nothing.
        GameObject.All.Clear();
        Application.hasQuit = false;
        var dino = new GameObject("Dinosaur", typeof(Animator), typeof(Dino));
        new GameObject("Target", typeof(Target));
        new GameObject("LegL", typeof(LegL));
        new GameObject("LegR", typeof(LegR));
        new GameObject("Tail", typeof(Tail));
        var board = new GameObject("Board");
        // The board starts hidden, so Find skips it and the printed line leaves it out until
        // ExitOn shows it.
        board.SetActive(false);
        dino.GetComponent<Dino>().Board = board;
        new GameObject("Cancel", typeof(AudioSource), typeof(BT_Cancel)).GetComponent<BT_Cancel>().Board = board;
        new GameObject("Exit", typeof(AudioSource), typeof(BT_Exit));
        // Each part object is named after its script type, so an input line such as "Meat Eating"
        // reaches it.
        foreach (var part in new[] { typeof(Meat), typeof(Poop), typeof(Panel), typeof(Root) })
            new GameObject(part.Name, typeof(Animator), part);
        // Start goes out only after every object exists, so a lookup that a script makes in Start
        // can find the others.
        GameObject.All.ForEach(o => o.SendMessage("Start"));
    }

    // Carries out one input line and returns what is printed for it.
    public static string Step(string line)
    {
        var words = line.Split(' ', StringSplitOptions.RemoveEmptyEntries);
        if (words[0] == "mouse") Input.mousePosition = new Vector3 { x = float.Parse(words[1]), y = float.Parse(words[2]) };
        else if (words[0] == "wait") Time.Pass(float.Parse(words[1]));
        else GameObject.Find(words[0])?.SendMessage(words[1]);
        // Only active objects are listed, and each with an Animator shows its set values, such as
        // Dinosaur(Ani=1), or empty parentheses before any is set.
        return line + " -> " + string.Join(" ", GameObject.All.Where(o => o.activeSelf).Select(o =>
            o.GetComponent<Animator>() is Animator a ? $"{o.name}({string.Join(",", a.Values.Select(v => $"{v.Key}={v.Value}"))})" : o.name));
    }

    public static void Main()
    {
        Scene();
        string line;
        while (!Application.hasQuit && (line = Console.ReadLine()) != null) Console.WriteLine(Step(line));
        if (Application.hasQuit) Console.WriteLine("quit");
    }
}
