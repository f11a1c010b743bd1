// Plays the engine's part: builds the scene, then runs a frame for each line of standard input.
using System;
using UnityEngine;
using UnityEngine.UI;

GameObject panel = new GameObject();
Text texto = panel.AddComponent<Text>();
panel.AddComponent<Ecuaciones>();
GameObject boton = new GameObject();
CargarScenas cargarScenas = boton.AddComponent<CargarScenas>();
cargarScenas.botonNivel = boton.AddComponent<Button>();
cargarScenas.nivel = args.Length > 0 ? args[0] : "Nivel1";
GameObject partida = new GameObject();
partida.AddComponent<GuardarPartida>();
partida.AddComponent<banner>();
GameObject[] escena = { panel, boton, partida };
foreach (GameObject objeto in escena) objeto.SendMessage("Awake");
foreach (GameObject objeto in escena) objeto.SendMessage("Start");
string linea;
while ((linea = Console.ReadLine()) != null)
{
    // A line is the key pressed in this frame; "click" presses the level button.
    Input.teclaPulsada = linea;
    if (linea == "click") cargarScenas.botonNivel.onClick.Invoke();
    foreach (GameObject objeto in escena) objeto.SendMessage("Update");
    Console.WriteLine(texto.text);
}
// Quitting destroys the scene's objects.
foreach (GameObject objeto in escena) objeto.SendMessage("OnDestroy");
