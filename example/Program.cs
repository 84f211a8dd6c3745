// Example host: builds the scene, starts the scripts, then reads typed lines until the input ends
// and shows the screen after each (the commands are in README.md).
using System;
using UnityEngine;

Escena escena = new Escena();
Console.WriteLine("PlayerPrefs: " + PlayerPrefs.path);
Console.WriteLine("Fotos: " + ScreenshotManager.galleryPath);
escena.Iniciar();
Console.WriteLine(escena.Pantalla());
string linea;
while ((linea = Console.ReadLine()) != null)
{
    escena.Pulsar(linea);
    Console.WriteLine(escena.Pantalla());
}
