/// <summary>
/// Base for zombie states, holding their zombie and id; Update returns a status code.
/// </summary>
public abstract class BasicState
{
	protected Zombie target;
	protected int id;

	public BasicState (Zombie target, int id)
	{
		this.target = target;
		this.id = id;
	}

	public abstract int Update ();
}
