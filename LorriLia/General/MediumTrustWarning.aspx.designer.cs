namespace LorriLia.General {
    public partial class MediumTrustWarning {
    }
}
