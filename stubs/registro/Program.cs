// Small working replacement for the registration server that GameController.aceptarCondiciones
// calls (GET http://registro.example/datos/<folder>/registrar.php?email=...), which can't be had:
// it appends each e-mail to registrados.txt in the folder it runs from, prints it and answers OK.
// The app reaches it through the standard http_proxy setting.
using System;
using System.IO;
using Microsoft.AspNetCore.Builder;

WebApplication app = WebApplication.Create(args);
string archivo = Path.GetFullPath("registrados.txt");
app.MapGet("/datos/{carpeta}/registrar.php", (string email) =>
{
    File.AppendAllText(archivo, email + Environment.NewLine);
    Console.WriteLine("Registrado " + email + " en " + archivo);
    return "OK";
});
app.Run();
