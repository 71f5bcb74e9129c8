namespace SocialView {
  using System.Windows.Controls;

  public partial class SocialViewControl : UserControl {
    public SocialViewControl() {
      this.InitializeComponent();
    }
  }
}
