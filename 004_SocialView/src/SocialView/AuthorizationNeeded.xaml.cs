namespace SocialView {
  using System.Windows.Controls;
  public partial class AuthorizationNeeded : UserControl {
    public AuthorizationNeeded() {
      this.InitializeComponent();
    }
  }
}
