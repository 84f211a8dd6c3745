// The host's part, which Unity does on a phone: builds the scene in code (there is no scene file),
// fills the scripts' fields as scene loading does, calls Start, runs the frames and turns typed
// lines into button presses. The example and the tests share it.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using UnityEngine;

public class Escena
{
    public readonly GameController juego = new GameController();
    public readonly generar decoraciones = new generar();

    public Escena()
    {
        PlayerLoop.NewScene();
        foreach (FieldInfo campo in typeof(GameController).GetFields(BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly))
        {
            campo.SetValue(juego, campo.FieldType == typeof(GameObject) ? new GameObject(campo.Name) : Activator.CreateInstance(campo.FieldType));
        }
        foreach (GameObject canvas in Canvas())
        {
            canvas.SetActive(canvas == juego.canvasInicio);
        }
        foreach (GameObject pagina in new[] { juego.ayuda1, juego.ayuda2, juego.ayuda3 })
        {
            pagina.transform.parent = juego.canvasAyuda.transform;
            pagina.SetActive(pagina == juego.ayuda1);
        }
        juego.privacidad.transform.parent = juego.canvasRegistro.transform;
        foreach (FieldInfo campo in typeof(generar).GetFields().Where(c => c.Name.StartsWith("prefab")))
        {
            GameObject prefab = GameObject.CreatePrefab(campo.Name);
            prefab.tag = "molto";
            campo.SetValue(decoraciones, prefab);
        }
        // The pieces lie on the photo, so they stay on it while it is saved.
        decoraciones.padre = new GameObject("padre");
        decoraciones.padre.transform.parent = juego.canvasFotoFondo.transform;
    }

    IEnumerable<GameObject> Canvas()
    {
        return typeof(GameController).GetFields().Where(c => c.Name.StartsWith("canvas")).Select(c => (GameObject)c.GetValue(juego));
    }

    /// <summary>Calls each script's Start, as Unity does, and runs the frames.</summary>
    public void Iniciar()
    {
        foreach (MonoBehaviour script in new MonoBehaviour[] { juego, decoraciones })
        {
            script.GetType().GetMethod("Start", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(script, null);
        }
        Esperar();
    }

    /// <summary>Runs frames, at least one, until no coroutine waits.</summary>
    public static void Esperar()
    {
        do
        {
            PlayerLoop.RunFrame();
        }
        while (PlayerLoop.waiting);
    }

    /// <summary>
    /// A public method's name presses that button; "edad &lt;año&gt;", "email &lt;texto&gt;" and
    /// "condiciones si|no" fill the form.
    /// </summary>
    public void Pulsar(string linea)
    {
        string[] partes = linea.Split(new[] { ' ' }, 2);
        string valor = partes.Length > 1 ? partes[1] : "";
        int anio = juego.dropdownEdad.options.FindIndex(o => o.text == valor);
        BindingFlags botones = BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly;
        MethodInfo boton = typeof(GameController).GetMethod(linea, botones, Type.EmptyTypes) ?? typeof(generar).GetMethod(linea, botones, Type.EmptyTypes);
        if (partes[0] == "edad" && anio >= 0)
        {
            juego.dropdownEdad.value = anio;
        }
        else if (partes[0] == "email")
        {
            juego.inField.text = valor;
        }
        else if (partes[0] == "condiciones" && (valor == "si" || valor == "no"))
        {
            juego.condiciones.isOn = valor == "si";
        }
        else if (boton != null && boton.ReturnType == typeof(void))
        {
            boton.Invoke(boton.DeclaringType == typeof(generar) ? (object)decoraciones : juego, null);
        }
        else
        {
            Console.WriteLine("No conozco «" + linea + "»");
        }
        Esperar();
    }

    /// <summary>What the screen shows: the open canvases, the help page, the error text and the pieces.</summary>
    public string Pantalla()
    {
        GameObject pagina = new[] { juego.ayuda1, juego.ayuda2, juego.ayuda3 }.FirstOrDefault(p => p.activeInHierarchy);
        return "pantalla: " + string.Join(" ", Canvas().Where(c => c.activeSelf).Select(c => c.name))
            + " | ayuda: " + (pagina == null ? "-" : pagina.name)
            + " | textoError: \"" + juego.textoError.text + "\""
            + " | piezas: " + decoraciones.padre.transform.childCount;
    }
}
