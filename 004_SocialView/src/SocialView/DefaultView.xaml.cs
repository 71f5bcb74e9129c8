namespace SocialView {
  using System.Windows.Controls;
  public partial class DefaultView : UserControl {
    public DefaultView() {
      this.InitializeComponent();
    }
  }
}
