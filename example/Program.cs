/*
 * Registers a manager whose pack holds an English and a Turkish language, plus a panel, a scene
 * with a button template and a label keyed by the first argument; the lifecycle messages are then
 * sent by hand, buttons named by the other arguments are clicked, and the label's text and font
 * name are printed.
 */
#:project ../src/Assembly-CSharp.csproj
// Plays the engine: builds the scene, starts it, clicks each LANGUAGE.
using UnityEngine;
using UnityEngine.UI;

Language Make(string Name, params string[] Words) => new Language { Name = Name, Icon = new Texture2D(), Font = new Font { name = Name }, Words = [.. Words] };

var Manager = new GameObject("LanguageManager", typeof(LanguageManager));
Manager.GetComponent<LanguageManager>().CurrentPack = new LanguagePack { Words = { "Play", "Quit" }, Languages = { Make("en", "Play", "Quit"), Make("tr", "Oyna", "Cik") } };
new GameObject("Panel", typeof(GridLayoutGroup));
var Scene = new GameObject("LanguageScene", typeof(LanguageScene));
Scene.GetComponent<LanguageScene>().ButtonObject = new GameObject("Button", typeof(Image), typeof(Button));
var Label = new GameObject("Label", typeof(Text), typeof(LanguageObject));
Label.GetComponent<LanguageObject>().Text = args[0];

Label.SendMessage("OnValidate");
Manager.SendMessage("Awake");
Scene.SendMessage("Start");
Label.SendMessage("Start");
// A name with no matching object, or an object without a Button, makes this line throw.
foreach (string Name in args.Skip(1))
    GameObject.Find(Name).GetComponent<Button>().onClick.Invoke();

var Shown = Label.GetComponent<Text>();
Console.WriteLine($"{Label.name}: {Shown.text} ({Shown.font?.name})");
