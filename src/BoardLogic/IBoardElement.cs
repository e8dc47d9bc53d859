namespace CatanHelper.BoardLogic {
    /// <summary>
    /// A cell of the board: a land hex or a water element.
    /// </summary>
    public interface IBoardElement {
    }
}
