using UnityEngine;
using UnityEngine.UI; //para poder manejar la interfaz 
using UnityEngine.SceneManagement;
public class CargarScenas : MonoBehaviour
{
    public Button botonNivel;
    public string nivel;

    private void Start()
    {
        // The lambda reads the nivel field at click time, so later changes still apply.
        botonNivel.onClick.AddListener(() => cambiarNivel (nivel));
    }
    void cambiarNivel(string nivel)
    {
        // nivel must name a scene included in the build.
        SceneManager.LoadScene(nivel); //llama al script SceneManager que permite cargar escenas
        /* con sceneMAnager ya tenemos las escenas disponibles, puedo recibir un entero o el
         nombre de la escena en un string */
    }

    // Update is called once per frame
    void Update()
    {
        
    }
}
