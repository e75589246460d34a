// Plays the engine's part.
using UnityEngine;

var off = new Sprite { name = "off" };
var on = new Sprite { name = "on" };
var button = new Button { buttonKapali = off, buttonAcik = on };
var strobe = new Strobe { buttonKapali = off, buttonAcik = on };
strobe.GetComponent<SpriteRenderer>().sprite = off;
button.SendMessage("Start");
strobe.SendMessage("Start");
string line;
// Each input line is one frame: a tap from "b" or "s" is sent before both Updates, and the loop
// ends at end of input or once Application.quitting has been set.
while (!Application.quitting && (line = System.Console.ReadLine()) != null)
{
    if (line == "b")
        button.SendMessage("OnMouseDown");
    if (line == "s")
        strobe.SendMessage("OnMouseDown");
    // Any other line clears the key, so Escape counts as down for only the one frame it was typed
    // in.
    Input.keyDown = line == "esc" ? KeyCode.Escape : null;
    button.SendMessage("Update");
    strobe.SendMessage("Update");
    // The stub's PlayerPrefs gives 0 for "ackapa" until a script stores a value.
    System.Console.WriteLine($"button {button.GetComponent<SpriteRenderer>().sprite.name}, strobe {strobe.GetComponent<SpriteRenderer>().sprite.name}, ackapa {PlayerPrefs.GetFloat("ackapa")}");
}
