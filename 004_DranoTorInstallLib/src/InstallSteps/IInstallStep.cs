/*
 * Contract for an install step: install, upgrade, remove, capability checks, description.
 */
namespace DranoTor.InstallLib.InstallSteps
{
  public interface IInstallStep
  {
    void Install();

    void Remove();
    
    void Upgrade();
    
    bool Removable();
    
    bool Upgradeable();
        
    string Description { get; }
  }
}
