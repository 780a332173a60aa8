/*
 * Stores the editor state it is given and has no other members.
 */
using ImGuiNET;

namespace AniVoxel.GUI;

public class TimelineMeshesEditorGUI {
  private readonly EditorState _state;

  public TimelineMeshesEditorGUI(EditorState state) {
    _state = state;
  }
}
