// A game window, which tells its type.
using UnityEngine;

public class WindowBase : MonoBehaviour
{
	public EGameWindow windowType;

	public EGameWindow GetWindowType ()
	{
		return windowType;
	}
}
