namespace O.BizControl.Bank
{
  //回购用的，与内回购和逆回购相关的实体就不做标准化了
  public class OutRightRepoRiskServiceInParam
  {
  }
}
