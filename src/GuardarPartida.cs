/*
 * Keeps one shared save record holding a Partida entry for each of five game modes, and stores it
 * as JSON in the app's persistent data folder. Awake builds the record, which creates an empty
 * file if none exists. Start then fills the fields from that file. Other code reads and edits the
 * record through the static field and writes it back with SaveToFile.
 */
using System.Diagnostics;
using System.IO;
using UnityEngine;

public class GuardarPartida : MonoBehaviour
{
    /// <summary>
    /// Static, so every instance shares one record, and each Awake replaces it.
    /// </summary>
    public static PartidaJSON datos;
    private void Awake()
    {
        datos = new PartidaJSON("partida.json"); //le pasamos el archivo, cuando aplicación se inicia se cargan los datos
    }
    void Start()
    {
        datos.LoadFromFile(); //cargamos todos los datos al start
        //se tiene que usar así el datos.(luego variable que deseamos) === GuardarPartida.datos.(variable).(variable dentro del campo)
    }

    [System.Serializable]
    public class Partida
    {
        public string Tiempo;
        public int Aciertos;
        public string Fecha;
        public int ModoDeJuego;
    }
    [System.Serializable]
    public class PartidaJSON
    {
        public Partida suma;
        public Partida resta;
        public Partida multiplicacion;
        public Partida division;
        public Partida mix;
        private string FileName;
        public PartidaJSON()
        {
            suma = new Partida();
            resta = new Partida();
            multiplicacion = new Partida();
            division = new Partida();
            mix = new Partida();
        }
        public PartidaJSON(string FileName) //construye los campos e inicializa aquí
        {
            suma = new Partida();
            resta = new Partida();
            multiplicacion = new Partida();
            division = new Partida();
            mix = new Partida();
            // For example, "partida.json" becomes the persistent data path followed by
            // "/partida.json".
            this.FileName = Application.persistentDataPath + '/' + FileName;
            UnityEngine.Debug.Log(this.FileName);
            if (!File.Exists(this.FileName))
            {
                // Dispose releases the handle that File.Create opens, so later reads and writes
                // can open the file.
                File.Create(this.FileName).Dispose();
            }

        }
        public void SaveToFile()
        {
            // FileName is private and not serialized, so the JSON holds only the five mode
            // records.
            string jsonString = JsonUtility.ToJson(this);
            File.WriteAllText(FileName, jsonString);
        }
        public void LoadFromFile()
        {
            try
            {
                if (File.Exists(FileName))
                {
                    string load = string.Join(string.Empty, File.ReadAllLines(FileName));
                    // Overwrites this object's fields in place, so the reference held by datos
                    // stays the same.
                    JsonUtility.FromJsonOverwrite(load, this);
                }
            }
            catch (FileNotFoundException e)
            {
                UnityEngine.Debug.Log(e);
            }
        }
    }
}
