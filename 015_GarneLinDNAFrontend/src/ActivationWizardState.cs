namespace GarneLin.DNA.Frontend
{
    public enum ActivationWizardState
    {
        AW_ACTIVATION,
        AW_ACTIVATION_INFORMATION,
        AW_ACTIVATION_OFFLINE
    }
}
