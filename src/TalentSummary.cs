/// <summary>
/// One talent of the talent tree: its number, its price in gems, the talents that open it and
/// whether it is bought.
/// </summary>
public class TalentSummary {
	public int id;
	public int price;
	// Prerequisite ids joined by '/'; empty when the talent is open from the start.
	public string prev;
	// True once the talent is bought.
	public bool available;

	public TalentSummary(int id, int price, string prev){
		this.id = id;
		this.price = price;
		this.prev = prev;
	}
}
