/*
 * Checks GameController.ComprobarEmail against sample addresses: three it must accept, including
 * dots, hyphens and several domain parts, and four it must reject.
 */
using Xunit;

public class PruebasEmail
{
    [Fact]
    public void ComprobarEmail_acepta_direcciones_validas_y_rechaza_las_demas()
    {
        Assert.True(GameController.ComprobarEmail("ana@example.com"));
        Assert.True(GameController.ComprobarEmail("ana.ruiz-2@correo-web.co.uk"));
        Assert.True(GameController.ComprobarEmail("ana@example.info"));
        Assert.False(GameController.ComprobarEmail(""));
        Assert.False(GameController.ComprobarEmail("ana.example.com"));
        // A domain without a dot must fail.
        Assert.False(GameController.ComprobarEmail("ana@example"));
        Assert.False(GameController.ComprobarEmail("ana @example.com"));
    }
}
