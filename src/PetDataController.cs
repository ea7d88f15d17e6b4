/// <summary>
/// The player's pets, with their status controller.
/// </summary>
public class PetDataController
{
    public PetStatusController statusCtrl = PetStatusController.getInstance();

    public static PetDataController CreateInstance()
    {
        return new PetDataController();
    }
}
