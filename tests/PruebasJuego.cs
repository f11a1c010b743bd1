using System;
using System.IO;
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;
using Xunit;

// One class: the engine's stand-in holds static state.
public class PruebasJuego
{
    /// <summary>
    /// Sends Awake before Start, in the host's order, and returns the object so a test can send
    /// later messages such as OnDestroy.
    /// </summary>
    static GameObject iniciar<T>() where T : MonoBehaviour, new()
    {
        GameObject objeto = new GameObject();
        objeto.AddComponent<T>();
        objeto.SendMessage("Awake");
        objeto.SendMessage("Start");
        return objeto;
    }

    [Fact]
    public void botonCargaElNivelQueHayAlPulsar()
    {
        GameObject boton = new GameObject();
        CargarScenas cargarScenas = boton.AddComponent<CargarScenas>();
        cargarScenas.botonNivel = boton.AddComponent<Button>();
        boton.SendMessage("Start");
        // nivel is set after Start, so the assert holds only if the click reads nivel when
        // pressed.
        cargarScenas.nivel = "Nivel3";
        cargarScenas.botonNivel.onClick.Invoke();
        Assert.Equal("Nivel3", SceneManager.GetActiveScene().name);
    }

    [Fact]
    public void laGMuestraUnaSumaDeOperandosDel1Al9()
    {
        GameObject panel = new GameObject();
        Text texto = panel.AddComponent<Text>();
        Ecuaciones ecuaciones = panel.AddComponent<Ecuaciones>();
        panel.SendMessage("Start");
        Input.teclaPulsada = "h";
        panel.SendMessage("Update");
        Assert.Equal("0+0= X", texto.text);
        Input.teclaPulsada = "g";
        for (int frame = 0; frame < 100; frame++)
        {
            panel.SendMessage("Update");
            // The digits are read at positions 0 and 2, so each operand must be one digit: for
            // "3+5= X", a is 3, b is 5 and suma() must return 8.
            int a = texto.text[0] - '0', b = texto.text[2] - '0';
            Assert.Equal($"{a}+{b}= X", texto.text);
            Assert.InRange(a, 1, 9);
            Assert.InRange(b, 1, 9);
            Assert.Equal(a + b, ecuaciones.suma());
        }
    }

    [Fact]
    public void lasPartidasGuardadasSeCarganAlIniciar()
    {
        // A fresh directory keeps an older partida.json out, so the first start sees zero hits.
        Application.persistentDataPath = Directory.CreateTempSubdirectory().FullName;
        iniciar<GuardarPartida>();
        Assert.Equal(0, GuardarPartida.datos.mix.Aciertos);
        GuardarPartida.datos.suma.Aciertos = 7;
        GuardarPartida.datos.division.Tiempo = "1:30";
        GuardarPartida.datos.SaveToFile();
        // A second start must bring back the values just written.
        iniciar<GuardarPartida>();
        Assert.Equal(7, GuardarPartida.datos.suma.Aciertos);
        Assert.Equal("1:30", GuardarPartida.datos.division.Tiempo);
        Assert.DoesNotContain("FileName", File.ReadAllText(Application.persistentDataPath + "/partida.json"));
    }

    [Fact]
    public void elBannerSeCargaArriba()
    {
        StringWriter salida = new StringWriter();
        TextWriter consola = Console.Out;
        Console.SetOut(salida);
        GameObject objeto = iniciar<banner>();
        objeto.SendMessage("OnDestroy"); // the scene is left
        Console.SetOut(consola);
        Assert.Equal("Mobile Ads initialized for ca-app-pub-0000000000000000~0000000000\n"
            + "Banner 320x50 loaded at Top for ca-app-pub-0000000000000000/0000000000\n"
            + "Banner destroyed for ca-app-pub-0000000000000000/0000000000\n", salida.ToString());
    }
}
