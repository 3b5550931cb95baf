/*
 * When the object starts, it picks a base address from the localhost flag and downloads two text
 * files one after the other: a word file and a counter file. The word file sets the displayed word
 * and a threshold, and the counter file sets a stored counter. Both values are handed to Start
 * through PlayerPrefs. If a counter is stored, Start adds one to it, compares it with the
 * threshold to show or hide dadaLargada, and sends the new value to a PHP endpoint. Update copies
 * the static word into the UI text every frame.
 */
using UnityEngine;
using UnityEngine.UI;                 // Added when working with UI (text object in this case)
using System.Collections;
using UnityEngine.Advertisements;

// Using a WWW object to download information

public class DownloadText : MonoBehaviour
{
	private string textFromWWW;
	private string contadorFromWWW;
	public bool localhost;
	private string url;
	private string urlContador;
	private string postDataURL;
    public Text PalavraSecreta;
    /// <summary>
    /// Static, so every instance shares it; Update shows whatever the download coroutine last wrote
    /// here.
    /// </summary>
    public static string PalavraSorteio;
    static string contadorRegistrado;
    public GameObject dadaLargada;

    public string urlLocal = "http://localhost/owpoga/downloads/";
    public string urlExterna = "http://www.downloads-host.example/files/";

	IEnumerator Start ()
	{
        // Kept hidden unless the counter check below turns it on.
        dadaLargada.gameObject.SetActive(false);

        if (localhost)
        {
            url = urlLocal + "appnicknamegen.txt";
            urlContador = urlLocal + "contadorAcessoAppNNgen.txt";
            postDataURL = urlLocal + "save_player_data.php?";
        }
        else
        {
            url = urlExterna + "appnicknamegen.txt";
            urlContador = urlExterna + "contadorAcessoAppNNgen.txt";
            postDataURL = urlExterna + "save_player_data.php?";        
        }

        // Each coroutine is awaited so both downloads finish, in this order, before the
        // PlayerPrefs keys below are read.
        yield return StartCoroutine(GetTextFromWWW());
        yield return StartCoroutine(ContadorFromWWW());

        // GetString returns an empty string when the key was never set, so with no stored counter
        // nothing is compared or posted.
        if (PlayerPrefs.GetString("Playerdata") != string.Empty)
        {
            contadorRegistrado = PlayerPrefs.GetString("Playerdata");
            int numAtual = int.Parse(contadorRegistrado);
            numAtual = numAtual + 1;

            Debug.Log("tentando: " + numAtual);
            // The comparison is strictly greater than. With a stored "41" and ValorRegistrado 42,
            // numAtual is 42 and the object stays hidden; with a stored "42", numAtual is 43 and
            // the object is shown.
            if (numAtual > PlayerPrefs.GetInt("ValorRegistrado"))
            {
                Debug.Log("Comparação palavra secreta liberada " + numAtual + " >>>> " + PlayerPrefs.GetInt("ValorRegistrado"));
                dadaLargada.gameObject.SetActive(true);
            }
            else
            {
                Debug.Log("Desafio Palavra secreta inativo " + numAtual + " >>>> " + PlayerPrefs.GetInt("ValorRegistrado"));
            }            
            // This is started but not awaited, so Start ends before the request completes.
            StartCoroutine(PostData(numAtual.ToString()));            
            
        }
    }

    private void Update()
    {
        // Until the download finishes, this assigns null.
        PalavraSecreta.text = PalavraSorteio;
    }

    private IEnumerator GetTextFromWWW()
    {

        WWW www = new WWW(url);

        // Wait for download to complete  
        yield return www;

        if (www.error != null)
        {
            PalavraSorteio = "Sem conexão";
            Debug.Log(PalavraSorteio);
       }

        else
        {
            // Get text from file and display  
            textFromWWW = www.text;
            // The whole raw text is displayed, underscores included, not only the first part.
            PalavraSorteio = textFromWWW;
            // The text is expected to have three underscore-separated parts. For example,
            // "word_room_5" stores 5 as ValorRegistrado.
            string[] separPalsala = PalavraSorteio.Split('_');

            string palavBanco = separPalsala[0];
            string palavSala = separPalsala[1];
            string palavValornaSala = separPalsala[2];

            PlayerPrefs.SetInt("ValorRegistrado", int.Parse(palavValornaSala));

            Debug.Log("separando temos: " + palavBanco + " e " + palavSala + " e valor considerado =" + palavValornaSala);
        }
    }

    private IEnumerator ContadorFromWWW()
    {

        WWW www = new WWW(urlContador);

        // Wait for download to complete  
        yield return www;

        if (www.error != null)
        {
            Debug.Log("Ooops, something went wrong...");

        }

        else
        {
            // Get text from file and store it  
            contadorFromWWW = www.text;
            // This is stored as a string, and Start parses it with int.Parse.
            PlayerPrefs.SetString("Playerdata", contadorFromWWW);
            Debug.Log("Acesso ao contador: " + contadorFromWWW);
        }
    }

    IEnumerator PostData(string contador)
    {
        // postDataURL already ends in "?", so the escaped counter becomes the name query
        // parameter.
        string post_url = postDataURL + "name=" + WWW.EscapeURL(contador);

        // Post the URL to the site and create a download object to get the result
        WWW data_post = new WWW(post_url);
        yield return data_post;

        // Only failures are reported; the response body is not read.
        if (data_post.error != null)
        {
            print("There was an error saving data: " + data_post.error);
        }

    }
}
