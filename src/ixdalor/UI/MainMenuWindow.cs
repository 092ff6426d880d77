using UnityEngine;
using ixdalor.UI.SignUp;

namespace ixdalor.UI {
	/// <summary>
	/// The main city's menu. Its shop button opens the shop window, which shows the menu again on
	/// closing.
	/// </summary>
	public class MainMenuWindow : MonoBehaviour {
		private void openShopping(){
			GameObject shop = (GameObject)Instantiate(Resources.Load("LORRONEX/Prefabs/NGUI/Shopping", typeof(GameObject)));
			shop.GetComponent<shoppingWindow>().MainMenu = gameObject;
			NGUITools.SetActive(gameObject, false);
		}

		public void showMainMenu(){
			NGUITools.SetActive(gameObject, true);
		}
	}
}
