/// <summary>
/// State hooks for objects that LevelLogic keeps in its list.
/// </summary>
public interface IRevertible
{
		void Save ();
		void Revert ();
		void Restore ();
}
