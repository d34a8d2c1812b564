namespace ElnoTro.TBCommonControl {
      /// <summary>
      /// 按GroupId排列EntityEmGroup(XRepTable4B 整理主材分组时用), 同 MyT4AGroupIComparer
      /// </summary>
      public class MyGroupIComparer: MyT4AGroupIComparer {
    }
}
