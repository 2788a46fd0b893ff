// Plays the engine's part, as the README tells.
using System;
using System.Linq;
using UnityEngine;

GameObject terre = new("Terre"), lune = new("Lune"), ovni = new("OVNI"), cube = new("Cube"), panneau = new("Panneau"), arbre = new("Arbre");
lune.transform.position = new Vector3(1, 0, 0);
ovni.transform.position = new Vector3(2.9f, 0, 0);
cube.AddComponent<Renderer>();
panneau.AddComponent<Renderer>();
MonoBehaviour[] scripts =
{
    terre.AddComponent<script_Terre>(), lune.AddComponent<script_lune>(), ovni.AddComponent<script_OVNI>(),
    cube.AddComponent<InteractionsClavier>(), panneau.AddComponent<changeCouleur>(), arbre.AddComponent<ScriptArbre>(),
};
arbre.GetComponent<ScriptArbre>().ani = arbre.AddComponent<Animator>();

void Send(string method)
{
    // GetMethod with Type.EmptyTypes finds only a public method of that name taking no arguments;
    // scripts without one are skipped by ?., so one word may reach several scripts or none.
    foreach (var script in scripts)
        script.GetType().GetMethod(method, Type.EmptyTypes)?.Invoke(script, null);
}

Send("Start");
var keyNames = Enum.GetNames<KeyCode>();
// Each input line is one frame; the loop ends when ReadLine returns null at end of input.
for (int frame = 1; Console.ReadLine() is string line; frame++)
{
    var words = line.Split(' ', StringSplitOptions.RemoveEmptyEntries);
    // Key names replace the previous frame's held set, so a key must be repeated on each line to
    // stay held: the lines A then A Z make only Z newly down in the second frame.
    Input.SetKeys(words.Where(keyNames.Contains).Select(Enum.Parse<KeyCode>));
    // Remaining words are sent as method names in the order typed, before this frame's Update.
    foreach (var word in words.Where(word => !keyNames.Contains(word)))
        Send(word);
    Send("Update");
    Console.WriteLine($"frame {frame}");
    foreach (var o in new[] { terre, lune, ovni, cube, panneau, arbre })
        Console.WriteLine($"  {o.name}: position {o.transform.position}, rotation {o.transform.rotation}"
            + (o.GetComponent<Renderer>() is Renderer r ? $", _Color {r.material.GetColor("_Color")}" : "")
            + (o.GetComponent<Animator>() is Animator a ? $", Active {a.GetBool("Active")}" : ""));
}
