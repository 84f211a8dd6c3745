// One test for each job of the app (shared/JOBS.md), through the scene that the example host
// builds, then the branches those jobs rest on.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Http;
using System.Net.Sockets;
using System.Text;
using System.Threading.Tasks;
using UnityEngine;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

public class PruebasTrabajos : IDisposable
{
    /// <summary>
    /// Path of the last photo that Guardar found; Dispose deletes it so runs leave nothing in the
    /// gallery.
    /// </summary>
    string fotoGuardada;

    public PruebasTrabajos()
    {
        // xUnit builds a new instance for each test, so each test starts with no prefs file and
        // GetInt returns 0 for every key, i.e. unregistered.
        PlayerPrefs.path = Path.Combine(Path.GetTempPath(), "PlayerPrefs-pruebas.txt");
        File.Delete(PlayerPrefs.path);
    }

    public void Dispose()
    {
        // Null unless the test saved a photo.
        if (fotoGuardada != null)
        {
            File.Delete(fotoGuardada);
        }
    }

    /// <summary>
    /// A fresh Escena empties PlayerLoop's scene and coroutines, and Iniciar runs frames until
    /// nothing waits, so the opening delay has already passed.
    /// </summary>
    static Escena Iniciada()
    {
        Escena escena = new Escena();
        escena.Iniciar();
        return escena;
    }

    /// <summary>
    /// A year missing from the dropdown makes Pulsar print "No conozco" and leave the selection, so
    /// callers must pass a year between 1900 and 2018.
    /// </summary>
    static Escena TrasLaEdad(string anio)
    {
        Escena escena = Iniciada();
        escena.Pulsar("edad " + anio);
        escena.Pulsar("aceptarPrerregistro");
        return escena;
    }

    /// <summary>A listener on this machine that HttpClient takes as its proxy.</summary>
    static TcpListener Proxy()
    {
        // Port 0 lets the system choose a free port, read back from LocalEndpoint.
        TcpListener proxy = new TcpListener(IPAddress.Loopback, 0);
        proxy.Start();
        // DefaultProxy applies to every HttpClient created without its own proxy, including the
        // one inside WWW, so the app's GET reaches this listener.
        HttpClient.DefaultProxy = new WebProxy("http://127.0.0.1:" + ((IPEndPoint)proxy.LocalEndpoint).Port);
        return proxy;
    }

    /// <summary>
    /// Skipping registration opens menu and help together; closing help leaves only canvasMenu.
    /// </summary>
    static Escena EnElMenu()
    {
        Escena escena = Iniciada();
        escena.Pulsar("saltarRegistro");
        escena.Pulsar("cerrarAyuda");
        return escena;
    }

    /// <summary>
    /// Pulsar runs the frames, so the end-of-frame capture is done and editing is open.
    /// </summary>
    static Escena Editando()
    {
        Escena escena = EnElMenu();
        escena.Pulsar("setTargets");
        escena.Pulsar("sacarFoto");
        return escena;
    }

    static string Salida(Action accion)
    {
        TextWriter consola = Console.Out;
        StringWriter salida = new StringWriter();
        Console.SetOut(salida);
        // The finally block restores the console even when the action throws, so later output is
        // not lost.
        try
        {
            accion();
        }
        finally
        {
            Console.SetOut(consola);
        }
        return salida.ToString();
    }

    static void Abiertos(Escena escena, params string[] canvas)
    {
        string pantalla = escena.Pantalla();
        // Pantalla begins with "pantalla: ", ten characters, and the canvas names end at the first
        // " |"; "pantalla: canvasMenu canvasAyuda | ayuda: ..." gives "canvasMenu canvasAyuda", so
        // the expected names must follow Canvas()'s order.
        Assert.Equal(string.Join(" ", canvas), pantalla.Substring(10, pantalla.IndexOf(" |") - 10));
    }

    /// <summary>Saves the photo and returns the file that appeared in the gallery.</summary>
    string Guardar(Escena escena)
    {
        // The album is a subfolder of the gallery, hence AllDirectories.
        string[] antes = Directory.GetFiles(ScreenshotManager.galleryPath, "*.jpg", SearchOption.AllDirectories);
        escena.Pulsar("guardarFoto");
        // Single fails the test if no new file, or more than one, appeared.
        fotoGuardada = Directory.GetFiles(ScreenshotManager.galleryPath, "*.jpg", SearchOption.AllDirectories).Except(antes).Single();
        return fotoGuardada;
    }

    [Fact]
    public void Inicio_prepara_notificaciones_y_anios_y_tras_un_segundo_abre_el_prerregistro()
    {
        // Cleared first so the assertion proves this start registered the handler.
        OneSignal.notificationOpened = null;
        Escena escena = Iniciada();
        Assert.Equal("HandleNotificationOpened", OneSignal.notificationOpened.Method.Name);
        // Years from 2018 down to 1900 inclusive: 2018 - 1900 + 1 = 119.
        Assert.Equal(119, escena.juego.dropdownEdad.options.Count);
        Assert.Equal("2018", escena.juego.dropdownEdad.captionText.text);
        Assert.Equal("1900", escena.juego.dropdownEdad.options.Last().text);
        // Time grows 0.02 per frame, so the one-second wait ends on the first frame at or past 1.
        Assert.InRange(PlayerLoop.time, 1, 1 + PlayerLoop.deltaTime);
        Abiertos(escena, "canvasPrerregistro");
    }

    [Fact]
    public void Inicio_tras_registrarse_abre_el_menu()
    {
        // The first scene writes Registro=1 to the prefs file; the second reads it at start. The
        // default year, 2018, is after 2004, so it registers.
        Iniciada().Pulsar("aceptarPrerregistro");
        Abiertos(Iniciada(), "canvasMenu");
    }

    [Fact]
    public void Edad_despues_de_2004_registra_y_abre_menu_y_ayuda()
    {
        Escena escena = TrasLaEdad("2005");
        Assert.Equal(1, PlayerPrefs.GetInt("Registro"));
        Abiertos(escena, "canvasMenu", "canvasAyuda");
    }

    [Fact]
    public void Edad_2004_o_anterior_abre_el_formulario_sin_registrar()
    {
        Escena escena = TrasLaEdad("2004");
        Assert.Equal(0, PlayerPrefs.GetInt("Registro"));
        Abiertos(escena, "canvasRegistro");
    }

    [Fact]
    public void Registro_envia_el_email_al_servidor_y_abre_menu_y_ayuda()
    {
        TcpListener servidor = Proxy();
        Task<string> peticion = Task.Run(() =>
        {
            using (TcpClient cliente = servidor.AcceptTcpClient())
            {
                string linea = new StreamReader(cliente.GetStream()).ReadLine();
                // A fixed 200 reply with body "OK", closing the connection so the GET completes.
                cliente.GetStream().Write(Encoding.ASCII.GetBytes("HTTP/1.1 200 OK\r\nContent-Length: 2\r\nConnection: close\r\n\r\nOK"));
                return linea;
            }
        });
        Escena escena = TrasLaEdad("1990");
        escena.Pulsar("email ana@example.com");
        escena.Pulsar("condiciones si");
        escena.Pulsar("enviarEmail");
        servidor.Stop();
        // Through a proxy the request line carries the absolute URL.
        Assert.StartsWith("GET http://registro.example/", peticion.Result);
        // The request line is "GET <url> HTTP/1.1", so the trailing space shows the email is the
        // URL's last part.
        Assert.Contains("email=ana@example.com ", peticion.Result);
        Assert.Equal(1, PlayerPrefs.GetInt("Registro"));
        Abiertos(escena, "canvasMenu", "canvasAyuda");
    }

    [Fact]
    public void Registro_rechaza_email_malo_y_privacidad_sin_marcar_y_sigue_sin_servidor()
    {
        // The proxy now points at a closed port, so the GET fails; WWW keeps the failure in error
        // instead of throwing.
        Proxy().Stop();
        Escena escena = TrasLaEdad("1990");
        escena.Pulsar("email ana@example");
        escena.Pulsar("condiciones si");
        escena.Pulsar("enviarEmail");
        Assert.Equal("Introduzca una dirección de correo válida", escena.juego.textoError.text);
        escena.Pulsar("email ana@example.com");
        escena.Pulsar("condiciones no");
        escena.Pulsar("enviarEmail");
        Assert.Equal("Debes marcar la política de privacidad", escena.juego.textoError.text);
        // After either error the form stays open.
        Abiertos(escena, "canvasRegistro");
        escena.Pulsar("condiciones si");
        escena.Pulsar("enviarEmail");
        // Registration still completes though no server answered.
        Assert.Equal(1, PlayerPrefs.GetInt("Registro"));
        Abiertos(escena, "canvasMenu", "canvasAyuda");
    }

    [Fact]
    public void Saltar_registro_abre_menu_y_ayuda_sin_registrar()
    {
        Escena escena = Iniciada();
        escena.Pulsar("saltarRegistro");
        Assert.Equal(0, PlayerPrefs.GetInt("Registro"));
        Abiertos(escena, "canvasMenu", "canvasAyuda");
    }

    [Fact]
    public void Ayuda_muestra_una_pagina_y_al_cerrarse_vuelve_a_la_primera()
    {
        Escena escena = Iniciada();
        escena.Pulsar("saltarRegistro");
        escena.Pulsar("goToAyuda3");
        Assert.Contains("| ayuda: ayuda3 |", escena.Pantalla());
        escena.Pulsar("goToAyuda2");
        Assert.Contains("| ayuda: ayuda2 |", escena.Pantalla());
        // Opening one help page hides the one shown before.
        Assert.False(escena.juego.ayuda3.activeSelf);
        escena.Pulsar("goToAyuda1");
        Assert.Contains("| ayuda: ayuda1 |", escena.Pantalla());
        Assert.False(escena.juego.ayuda2.activeSelf);
        escena.Pulsar("goToAyuda3");
        escena.Pulsar("cerrarAyuda");
        Abiertos(escena, "canvasMenu");
        // Closing help resets it to the first page for next time.
        Assert.True(escena.juego.ayuda1.activeSelf);
        Assert.False(escena.juego.ayuda3.activeSelf);
    }

    [Fact]
    public void Camara_cierra_el_menu_y_abre_la_camara()
    {
        Escena escena = EnElMenu();
        escena.Pulsar("setTargets");
        Abiertos(escena, "canvasCamara", "canvasTomarFoto");
    }

    [Fact]
    public void Tienda_abre_la_web()
    {
        Escena escena = Iniciada();
        Assert.Contains("OpenURL: http://tienda.example/es", Salida(() => escena.Pulsar("irWeb")));
    }

    [Fact]
    public void Foto_captura_la_pantalla_al_final_del_cuadro_y_abre_la_edicion()
    {
        Escena escena = EnElMenu();
        escena.Pulsar("setTargets");
        // Called directly, without Pulsar's frames, so the end-of-frame capture has not run yet
        // and both canvases are shut in between.
        escena.juego.sacarFoto();
        Assert.False(escena.juego.canvasCamara.activeSelf);
        Assert.False(escena.juego.canvasEdicion.activeSelf);
        // This frame resumes the coroutine waiting for the end of the frame, which captures the
        // screen.
        Escena.Esperar();
        Assert.Equal(Screen.width, escena.juego.fondo.texture.width);
        Assert.Equal(Screen.height, escena.juego.fondo.texture.height);
        Abiertos(escena, "canvasFotoFondo", "canvasEdicion", "canvasNombre");
        Texture primera = escena.juego.fondo.texture;
        escena.Pulsar("volverACamara");
        escena.Pulsar("sacarFoto");
        // Destroy marks the first texture at the end of the frame that Pulsar runs.
        Assert.True(primera.destroyed);
        Assert.False(escena.juego.fondo.texture.destroyed);
    }

    [Fact]
    public void Decorar_cada_metodo_coloca_su_pieza_bajo_padre()
    {
        Escena escena = Editando();
        string[] crear = typeof(generar).GetMethods().Select(m => m.Name).Where(n => n.StartsWith("crear")).ToArray();
        // Counts every public crear method, so the test notices one added or removed.
        Assert.Equal(103, crear.Length);
        HashSet<string> prefabs = new HashSet<string>();
        foreach (string metodo in crear)
        {
            escena.Pulsar(metodo);
            GameObject pieza = escena.decoraciones.ultimo;
            Assert.Same(escena.decoraciones.padre.transform, pieza.transform.parent);
            Assert.Equal(new Vector3(0, 0, -800), pieza.transform.localPosition);
            Assert.Equal("molto", pieza.tag);
            // A clone is named after its prefab plus "(Clone)", so a repeated name means two
            // methods use the same prefab.
            Assert.True(prefabs.Add(pieza.name), metodo + " places a prefab that another method places too");
        }
        Assert.Equal(103, escena.decoraciones.padre.transform.childCount);
    }

    [Fact]
    public void Decorar_sin_prefab_lanza_y_conserva_ultimo()
    {
        Escena escena = Editando();
        escena.Pulsar("crearletra_b");
        GameObject anterior = escena.decoraciones.ultimo;
        escena.decoraciones.prefab_a = null;
        // Called directly because MethodInfo.Invoke in Pulsar would wrap the ArgumentException in
        // a TargetInvocationException.
        Assert.Throws<ArgumentException>(() => escena.decoraciones.crearletra_a());
        Assert.Same(anterior, escena.decoraciones.ultimo);
        // The failed call left only the earlier piece under padre.
        Assert.Equal(1, escena.decoraciones.padre.transform.childCount);
    }

    [Fact]
    public void Eliminar_quita_la_ultima_una_a_una_y_todas()
    {
        Escena escena = Editando();
        escena.Pulsar("crearletra_a");
        GameObject primera = escena.decoraciones.ultimo;
        escena.Pulsar("creargusy1");
        escena.Pulsar("eliminarultimo");
        // The second press must not remove the piece before the last one: one piece, the first, is
        // left.
        escena.Pulsar("eliminarultimo");
        Assert.Equal(1, escena.decoraciones.padre.transform.childCount);
        Assert.Same(escena.decoraciones.padre.transform, primera.transform.parent);
        escena.Pulsar("crearletra_b");
        escena.Pulsar("crearletra_c");
        // From three pieces to two.
        escena.Pulsar("eliminarunoauno");
        Assert.Equal(2, escena.decoraciones.padre.transform.childCount);
        escena.Pulsar("eliminartodo");
        Assert.Equal(0, escena.decoraciones.padre.transform.childCount);
    }

    [Fact]
    public void Eliminar_sin_piezas_avisa_y_no_cambia_nada()
    {
        Escena escena = Editando();
        // The printed notices are expected to contain these words.
        Assert.Contains("nada", Salida(() => escena.Pulsar("eliminartodo")));
        Assert.Contains("vacio", Salida(() => escena.Pulsar("eliminarunoauno")));
        // With nothing placed it must not throw, as Pulsar would pass the exception on.
        escena.Pulsar("eliminarultimo");
        Assert.Equal(0, escena.decoraciones.padre.transform.childCount);
    }

    [Fact]
    public void Guardar_escribe_la_foto_en_el_album_quita_las_piezas_y_abre_el_final()
    {
        Escena escena = Editando();
        escena.Pulsar("crearletra_a");
        escena.Pulsar("creargusy1");
        string foto = Guardar(escena);
        // The name carries the date and time down to the second.
        Assert.Matches(@"^Picture_\d{4}-\d\d-\d\d_\d\d-\d\d-\d\d\.jpg$", Path.GetFileName(foto));
        // One album folder lies between the file and the gallery.
        Assert.Equal(ScreenshotManager.galleryPath, Path.GetDirectoryName(Path.GetDirectoryName(foto)));
        // Every JPEG file starts with the bytes FF D8.
        Assert.Equal(new byte[] { 0xFF, 0xD8 }, File.ReadAllBytes(foto).Take(2));
        // The pieces lie on the photo while it is saved and are removed afterwards.
        Assert.Equal(0, escena.decoraciones.padre.transform.childCount);
        Abiertos(escena, "canvasFinal");
    }

    [Fact]
    public void Volver_a_la_camara_quita_las_piezas()
    {
        Escena escena = Editando();
        escena.Pulsar("crearletra_a");
        escena.Pulsar("creargusy1");
        escena.Pulsar("volverACamara");
        Assert.Equal(0, escena.decoraciones.padre.transform.childCount);
        Abiertos(escena, "canvasCamara", "canvasTomarFoto");
    }

    [Fact]
    public void Tras_guardar_otra_foto_vuelve_a_la_camara_y_no_al_menu()
    {
        Escena escena = Editando();
        Guardar(escena);
        escena.Pulsar("otraFoto");
        Abiertos(escena, "canvasCamara", "canvasTomarFoto");
        escena.Pulsar("sacarFoto");
        // File names change only each second, so the first photo is deleted to let the second show
        // up as new even in the same second; Dispose deletes only the last one.
        File.Delete(fotoGuardada);
        Guardar(escena);
        // After this second save, declining another photo goes back to the menu.
        escena.Pulsar("otraFotoNo");
        Abiertos(escena, "canvasMenu");
    }
}
