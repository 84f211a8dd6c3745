/*
 * Runs a single-scene photo app by switching canvases on and off. A one-second splash leads to the
 * menu when a stored registration flag is 1, and otherwise to a birth-year pre-registration that
 * either registers at once or asks for an email. From the menu the camera canvas opens, a screen
 * capture becomes the background of an editing view, and saving writes a second capture, removes
 * objects tagged "molto" and shows the final canvas. Capture and save run as coroutines so they
 * can wait for the end of a frame after hiding canvases.
 */
using System.Collections;
using System.Text.RegularExpressions;
using UnityEngine;
using UnityEngine.UI;
using System;
using System.Collections.Generic;

public class GameController : MonoBehaviour
{
    [Header("Canvas")]
    public GameObject canvasInicio;
    public GameObject canvasPrerregistro;
    public GameObject canvasRegistro;
    public GameObject canvasMenu;
    public GameObject canvasCamara;
    public GameObject canvasFotoFondo;
    public GameObject canvasEdicion;
    public GameObject canvasNombre;
    public GameObject canvasFinal;
    public GameObject canvasAyuda;
    public GameObject canvasTomarFoto;

    [Header("Registro")]
    public Toggle condiciones;
    public InputField inField;
    public Text textoError;
    public GameObject privacidad;
    public Dropdown dropdownEdad;

    [Header("Ayuda")]
    public GameObject ayuda1;
    public GameObject ayuda2;
    public GameObject ayuda3;

    private int targetsSeleccionados;

    /// <summary>
    /// Latest capture, shown through fondo; it is kept so esperarFoto can destroy it when the next
    /// photo replaces it.
    /// </summary>
    Texture2D foto;

    public RawImage fondo;

    static OneSignal.NotificationOpened i;


    void Start()
    {
        // The splash coroutine waits on its own while the notification SDK below is initialised in
        // the same frame.
        StartCoroutine(iniciarPrograma());
        OneSignal.inFocusDisplayType = OneSignal.OSInFocusDisplayOption.Notification;
        OneSignal.StartInit("YOUR_ONESIGNAL_APP_ID")
        .HandleNotificationOpened(HandleNotificationOpened)
        .Settings(new Dictionary<string, bool>() { { "kOSSettingsAutoPrompt", true }, { "kOSSettingsInAppLaunchURL", true } })
        .EndInit();
        OneSignal.inFocusDisplayType = OneSignal.OSInFocusDisplayOption.Notification;

        List<string> years = new List<string>();
        // Lists birth years newest first, 2018 down to 1900 (119 options); aceptarPrerregistro
        // parses the selected caption back into an int.
        for (int i = 2018; i >= 1900; i--)
        {
            years.Add(i.ToString());
        }
        dropdownEdad.AddOptions(years);

    }

    static void HandleNotificationOpened(OSNotificationOpenedResult result)
    {

    }

    IEnumerator iniciarPrograma()
    {
        yield return new WaitForSeconds(1);
        // GetInt returns 0 for a key that was never set, so a first launch always goes to
        // pre-registration.
        if (PlayerPrefs.GetInt("Registro") == 1)
        {
            canvasInicio.SetActive(false);
            canvasMenu.SetActive(true);
        }
        else
        {
            canvasInicio.SetActive(false);
            canvasPrerregistro.SetActive(true);
        }

    }

    public void aceptarPrerregistro()
    {
        // A year after 2004 stores the flag and skips the email step. Choosing 2010 opens the menu
        // and help, while 1990 opens the email registration canvas.
        if (int.Parse(dropdownEdad.captionText.text) > 2004)
        {
            PlayerPrefs.SetInt("Registro", 1);
            canvasPrerregistro.SetActive(false);
            canvasRegistro.SetActive(false);
            canvasMenu.SetActive(true);
            canvasAyuda.SetActive(true);
        }
        else
        {
            canvasPrerregistro.SetActive(false);
            canvasRegistro.SetActive(true);
        }

    }

    public void enviarEmail()
    {
        StartCoroutine(aceptarCondiciones());
    }

    public IEnumerator aceptarCondiciones()
    {
        if (ComprobarEmail(inField.text))
        {
            if (condiciones.isOn)
            {
                // The typed email is appended unchanged to the query string of the request.
                WWW coneccion = new WWW("http://registro.example/datos/magicpic/registrar.php?email=" + inField.text);
                yield return coneccion;
                coneccion.Dispose();
                // The flag is stored once the request finishes; its response is not read.
                PlayerPrefs.SetInt("Registro", 1);
                canvasRegistro.SetActive(false);
                canvasMenu.SetActive(true);
                canvasAyuda.SetActive(true);
            }
            else
            {
                textoError.text = "Debes marcar la política de privacidad";
            }
        }
        else
        {
            textoError.text = "Introduzca una dirección de correo válida";
        }
    }

    public void saltarRegistro()
    {
        canvasPrerregistro.SetActive(false);
        canvasRegistro.SetActive(false);
        canvasMenu.SetActive(true);
        canvasAyuda.SetActive(true);
    }

    public static bool ComprobarEmail(string emailcomprobar)
    {
        Regex rx = new Regex(@"^([\w\.\-]+)@([\w\-]+)((\.(\w){2,})+)$");
        Match matches = rx.Match(emailcomprobar);
        return matches.Success;
    }

    public void goToAyuda1()
    {
        ayuda1.SetActive(true);
        ayuda2.SetActive(false);
        ayuda3.SetActive(false);
    }
    public void goToAyuda2()
    {
        ayuda1.SetActive(false);
        ayuda2.SetActive(true);
        ayuda3.SetActive(false);
    }
    public void goToAyuda3()
    {
        ayuda1.SetActive(false);
        ayuda2.SetActive(false);
        ayuda3.SetActive(true);
    }
    /// <summary>
    /// Resets the help pages to the first one so the next opening starts there.
    /// </summary>
    public void cerrarAyuda()
    {
        ayuda1.SetActive(true);
        ayuda2.SetActive(false);
        ayuda3.SetActive(false);
        canvasAyuda.SetActive(false);
    }

    public void setTargets()
    {
        canvasMenu.SetActive(false);
        canvasCamara.SetActive(true);
        canvasTomarFoto.SetActive(true);
    }

    public void irWeb()
    {
        Application.OpenURL("http://tienda.example/es");
    }


    public void sacarFoto()
    {
        StartCoroutine(esperarFoto());
    }

    IEnumerator esperarFoto()
    {

        canvasCamara.SetActive(false);
        // Waiting lets the hidden camera canvas drop out of the rendered frame before the screen
        // is captured.
        yield return new WaitForEndOfFrame();
        // The previous capture is released before the new one takes its place.
        Destroy(foto);
        // A supersize factor of 1 captures at the screen's own resolution.
        foto = ScreenCapture.CaptureScreenshotAsTexture(1);
        foto.Apply();   
        canvasEdicion.SetActive(true);
        canvasNombre.SetActive(true);
        canvasFotoFondo.SetActive(true);
        fondo.texture = foto;
        canvasTomarFoto.SetActive(false);
    }

    public void guardarFoto()
    {
        StartCoroutine(Dessapear());
    }
    IEnumerator Dessapear()
    {
        canvasEdicion.SetActive(false);
        // Waiting one frame keeps the hidden editing controls out of the saved image.
        yield return new WaitForEndOfFrame();
        // The name carries the current time to the second, so two saves within one second get the
        // same name.
        ScreenshotManager.SaveScreenshot("Picture_" + DateTime.Now.ToString("yyyy-MM-dd_HH-mm-ss"), "Syvero_Magicpic", "jpg");
        yield return new WaitForEndOfFrame();
        // Tagged objects are removed after saving so the next photo starts without them;
        // volverACamara does the same when a photo is discarded.
        GameObject[] moltos = GameObject.FindGameObjectsWithTag("molto");
        foreach (GameObject molto in moltos)
        {
            Destroy(molto);
        }
        canvasNombre.SetActive(false);
        canvasFotoFondo.SetActive(false);
        canvasFinal.SetActive(true);
    }

    public void volverACamara()
    {
        GameObject[] moltos = GameObject.FindGameObjectsWithTag("molto");
        foreach (GameObject molto in moltos)
        {
            Destroy(molto);
        }
        canvasEdicion.SetActive(false);
        canvasNombre.SetActive(false);
        canvasFotoFondo.SetActive(false);
        canvasCamara.SetActive(true);
        canvasTomarFoto.SetActive(true);
    }

    /// <summary>
    /// Returns straight to the camera for a new capture, keeping the registration and menu state
    /// unchanged.
    /// </summary>
    public void otraFoto()
    {
        canvasFinal.SetActive(false);
        canvasCamara.SetActive(true);
        canvasTomarFoto.SetActive(true);
    }

    public void otraFotoNo()
    {
        canvasFinal.SetActive(false);
        canvasMenu.SetActive(true);
    }



}
