using UnityEngine;
using UnityEngine.UI; //para poder manejar la interfaz 
public class Ecuaciones : MonoBehaviour
{
    private int a;
    private int b;
    public Text texto;
    public Text[] resultados;
    private int resultadosModificados;
    public bool cuadro;

    void Start()
    {
        // This replaces any Inspector-assigned texto, so a Text must sit on this object.
        texto = GetComponent<Text>(); //obtiene el componente del texto (el plugin del panel)
    }

    // Update is called once per frame
    void Update()
    {
        if(Input.GetKeyDown("g")) //si se pulsa la g genera un random del 1 al 9
        {
            a = Random.Range(1, 10);
            b = Random.Range(1, 10);
        }
        // Rewritten every frame; before the first g press a and b are both 0.
        texto.text = a + "+" + b + "= X";
    }
    /// <summary>
    /// Sum of the operands currently shown.
    /// </summary>
    public int suma()
    {
        return a + b;
    }
}
